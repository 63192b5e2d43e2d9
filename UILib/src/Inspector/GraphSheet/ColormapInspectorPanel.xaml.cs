/*
 * Inspector panel for colormaps, plus two converters that pick a data template for it. The panel
 * exposes a view model and two visibility flags as dependency properties for its XAML to bind. Its
 * first successful construction copies three templates from its own resources into static fields.
 * GradientColormapPresetToTemplateConverter reads those static fields, so it returns null until a
 * panel has been built. ColormapPanelIDToTemplateConverter instead uses templates assigned to its
 * own properties, typically in XAML.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using UILib.ViewModels;

namespace UILib.Inspector.GraphSheet
{
    /// <summary>
    /// Interaction logic for ColormapInspectorPanel.xaml
    /// </summary>
    public partial class ColormapInspectorPanel : UserControl
    {
        public object ViewModel
        {
            get => GetValue(ViewModelProperty);
            set => SetValue(ViewModelProperty, value);
        }

        public bool IsColorDefinitionVisible
        {
            get => (bool)GetValue(IsColorDefinitionVisibleProperty);
            set => SetValue(IsColorDefinitionVisibleProperty, value);
        }

        public bool IsSummaryMetricApplicable
        {
            get => (bool)GetValue(IsSummaryMetricApplicableProperty);
            set => SetValue(IsSummaryMetricApplicableProperty, value);
        }

        /// <summary>
        /// Registered without metadata, so the default value is null.
        /// </summary>
        public static readonly DependencyProperty ViewModelProperty =
            DependencyProperty.Register("ViewModel", typeof(object), typeof(ColormapInspectorPanel));

        /// <summary>
        /// Both flags default to false until a binding or caller sets them.
        /// </summary>
        public static readonly DependencyProperty IsColorDefinitionVisibleProperty =
            DependencyProperty.Register("IsColorDefinitionVisible", typeof(bool), typeof(ColormapInspectorPanel), new PropertyMetadata(false));

        public static readonly DependencyProperty IsSummaryMetricApplicableProperty =
            DependencyProperty.Register("IsSummaryMetricApplicable", typeof(bool), typeof(ColormapInspectorPanel), new PropertyMetadata(false));

        #region Templates
        /// <summary>
        /// Static, so one set of templates is shared by all panels and read by the preset
        /// converter; each stays null until a constructor fills it.
        /// </summary>
        public static DataTemplate BuiltinTemplate;
        public static DataTemplate DoubleGradientTemplate;
        public static DataTemplate SingleGradientTemplate;
        #endregion

        public ColormapInspectorPanel()
        {
            InitializeComponent();
            // Only BuiltinTemplate is checked, so all three are loaded together and the lookup is
            // retried by later constructors while it is still null. An entry that is not a
            // DataTemplate becomes null through the as cast.
            if(BuiltinTemplate == null)
            {
                BuiltinTemplate = Resources["BuiltinGradientColormapInspectorBlockTemplate"] as DataTemplate;
                DoubleGradientTemplate = Resources["DoubleGradientColormapInspectorBlockTemplate"] as DataTemplate;
                SingleGradientTemplate = Resources["SingleGradientColormapInspectorBlockTemplate"] as DataTemplate;
            }
        }
    }

    public class GradientColormapPresetToTemplateConverter : IValueConverter
    {
        /// <summary>
        /// The value is unboxed straight to int, so a null or non-int value throws; for example, 1
        /// gives DoubleGradientTemplate and 5 gives null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            switch((int)value)
            {
                case 0: return ColormapInspectorPanel.SingleGradientTemplate;
                case 1: return ColormapInspectorPanel.DoubleGradientTemplate;
                case 2: return ColormapInspectorPanel.BuiltinTemplate;
                default: return null;
            }
        }
        /// <summary>
        /// Conversion is one-way; binding back through this converter throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }


    /// <summary>
    /// Maps the three colormap panel IDs to the templates set on its properties; any other ID gives
    /// null.
    /// </summary>
    public class ColormapPanelIDToTemplateConverter : IValueConverter
    {
        public DataTemplate Single { get; set; }
        public DataTemplate Categorical { get; set; }
        public DataTemplate Gradient { get; set; }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null and DependencyProperty.UnsetValue both give null instead of failing the PanelID
            // cast; a value of another type would still throw.
            if(value != null && value != DependencyProperty.UnsetValue)
            {
                switch((PanelID)value)
                {
                    case PanelID.SingleColormap : return Single;
                    case PanelID.CategoricalColormap : return Categorical;
                    case PanelID.GradientColormap : return Gradient;
                    default : return null;
                }
            }
            return null;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
