/*
 * One-way binding converter that turns a PanelID into the matching FormatGraph entry of Resources.
 * Each listed ID has its own entry, and any unlisted ID gets the short incompatible entry.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using UILib.Dialogs;
using UILib.ViewModels;

namespace UILib.Dialogs.FormatGraph
{
	internal class FormatGraphTemplateConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Unboxing cast: the value must be a boxed PanelID; a null value or another type
			// throws here instead of reaching the fallback.
			var panelID = (PanelID)value;
			switch (panelID)
			{
				case PanelID.IndividualSymbolsFigureSettings:
					return Resources.FormatGraphSymbols;
				case PanelID.IndividualLinesFigureSettings:
					return Resources.FormatGraphLines;
				case PanelID.ConfidenceEllipsesGDO:
					return Resources.FormatGraphConfidenceEllipses;
				case PanelID.ConvexHullsGDO:
					return Resources.FormatGraphConvexHulls;
				case PanelID.HeatmapGDO:
					return Resources.FormatGraphHeatmap;
				case PanelID.DendrogramGDODecorations:
					return Resources.FormatGraphDendrogramDecorations;
				case PanelID.DendrogramGDOStandalone:
					return Resources.FormatGraphDendrogramStandalone;
				case PanelID.DendrogramGDONoData:
					return Resources.FormatGraphDendrogramNoData;
				// NoneShort and NoneLong are the two IDs for an incompatible object, differing
				// only in which text length they select.
				case PanelID.NoneShort:
					return Resources.FormatGraphIncompatibleGDOShort;
				case PanelID.NoneLong:
					return Resources.FormatGraphIncompatibleGDOLong;
				case PanelID.SummarySymbolGDO:
					return Resources.FormatGraphSummarySymbol;
				case PanelID.SummaryLineGDO:
					return Resources.FormatGraphSummaryLine;
				case PanelID.ErrorBarGDO:
					return Resources.FormatGraphErrorBar;
				case PanelID.BarGDO:
					return Resources.FormatGraphBar;
				case PanelID.BoxGDO:
					return Resources.FormatGraphBox;
				case PanelID.ViolinGDO:
					return Resources.FormatGraphViolin;
				case PanelID.SummaryConnectingLines:
					return Resources.FormatGraphSummaryConnectingLines;
				// Same result as NoneShort, so an ID added to PanelID without a case here silently
				// shows the short incompatible entry.
				default:
					return Resources.FormatGraphIncompatibleGDOShort;
			}
		}

		/// <summary>
		/// Throws, so this converter works only in one-way bindings.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
