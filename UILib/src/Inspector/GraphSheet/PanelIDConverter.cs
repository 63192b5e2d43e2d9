/*
 * Converts a PanelID into one of 23 inspector templates, each assigned through a property,
 * typically in XAML. The other Convert arguments are ignored, so it works when
 * GraphPanelTemplateSelector passes them as null.
 */
using System;
using System.Windows;
using System.Windows.Data;
using UILib.ViewModels;
namespace UILib.Inspector.GraphSheet
{
    public class PanelIDConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unboxes without a guard, so a null or non-PanelID value throws. IDs not listed, such
            // as PanelID.GradientColormap, give null.
            switch ((PanelID)value)
            {
                case PanelID.IndividualSymbolsFigureSettings: return SymbolsGDO;
                case PanelID.IndividualLinesFigureSettings: return LinesGDO;
                case PanelID.ConfidenceEllipsesGDO: return ConfidenceEllipsesGDO;
                case PanelID.ConvexHullsGDO: return ConvexHullsGDO;
                case PanelID.HeatmapGDO: return HeatmapGDO;
                case PanelID.DendrogramGDODecorations: return DendrogramGDODecorations;
                case PanelID.DendrogramGDOStandalone: return DendrogramGDOStandalone;
                case PanelID.SummarySymbolGDO: return SummarySymbolGDO;
                case PanelID.SummaryLineGDO: return SummaryLineGDO;
                // This ID's template is held in the SummaryConLines property, whose name differs
                // from the ID.
                case PanelID.SummaryConnectingLines: return SummaryConLines;
                case PanelID.ErrorBarGDO: return ErrorBarGDO;
                case PanelID.BarGDO: return BarGDO;
                case PanelID.BoxGDO: return BoxGDO;
                case PanelID.ViolinGDO: return ViolinGDO;
                case PanelID.DataPointSelection: return DataPointSelection;
                case PanelID.GradientLegend: return GradientLegend;
                case PanelID.SymbolsGroupLegend: return SymbolsGroupLegend;
                case PanelID.SingleSymbolLegend: return SingleSymbolLegend;
                case PanelID.NoSelection: return NoSelection;
                case PanelID.MultipleSelection: return MultipleSelection;
                case PanelID.ShapeSelection: return ShapeSelection;
                case PanelID.PathSelection: return PathSelection;
                case PanelID.TextSelection : return TextSelection;
                default: return null;
            }
        }
        /// <summary>
        /// Every template property starts null, and an unassigned one makes its ID convert to null.
        /// </summary>
        public DataTemplate SymbolsGDO { get; set; }
        public DataTemplate LinesGDO { get; set; }
        public DataTemplate ConfidenceEllipsesGDO { get; set; }
        public DataTemplate ConvexHullsGDO { get; set; }
        public DataTemplate HeatmapGDO { get; set; }
        public DataTemplate DendrogramGDODecorations { get; set; }
        public DataTemplate DendrogramGDOStandalone { get; set; }
        public DataTemplate SummarySymbolGDO { get; set; }
        public DataTemplate SummaryLineGDO { get; set; }
        public DataTemplate ErrorBarGDO { get; set; }
        public DataTemplate BarGDO { get; set; }
        public DataTemplate BoxGDO { get; set; }
        public DataTemplate ViolinGDO { get; set; }
        public DataTemplate SummaryConLines { get; set; }
        public DataTemplate DataPointSelection { get; set; }
        public DataTemplate GradientLegend { get; set; }
        public DataTemplate SymbolsGroupLegend { get; set; }
        public DataTemplate SingleSymbolLegend { get; set; }
        public DataTemplate NoSelection { get; set; }
        public DataTemplate MultipleSelection { get; set; }
        public DataTemplate ShapeSelection { get; set; }
        public DataTemplate PathSelection { get; set; }
        public DataTemplate TextSelection { get; set; }
        /// <summary>
        /// One-way only; converting back throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
