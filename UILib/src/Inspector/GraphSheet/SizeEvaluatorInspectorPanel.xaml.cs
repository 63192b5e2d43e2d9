/*
 * Inspector panel for size evaluators and the converter that chooses its template. The panel
 * exposes a view model as a dependency property for its XAML. The converter maps the three
 * size-evaluator panel IDs to templates set on its properties; any other input gives null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using UILib.ViewModels;

namespace UILib.Inspector.GraphSheet
{
    /// <summary>
    /// Interaction logic for SizeEvaluatorInspectorPanel.xaml
    /// </summary>
    public partial class SizeEvaluatorInspectorPanel : UserControl
    {
        public object ViewModel
        {
            get => GetValue(ViewModelProperty);
            set => SetValue(ViewModelProperty, value);
        }

        /// <summary>
        /// Registered without metadata, so the default is null.
        /// </summary>
        public static readonly DependencyProperty ViewModelProperty =
            DependencyProperty.Register("ViewModel", typeof(object), typeof(SizeEvaluatorInspectorPanel));

        public SizeEvaluatorInspectorPanel()
        {
            InitializeComponent();
        }
    }

    public class SizeEvaluatorPanelIDToTemplateConverter : IValueConverter
    {
        public DataTemplate Single { get; set; }
        public DataTemplate Categorical { get; set; }
        public DataTemplate Gradient { get; set; }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null and DependencyProperty.UnsetValue give null before the PanelID cast; a value of
            // another type throws.
            if (value != null && value != DependencyProperty.UnsetValue)
            {
                switch ((PanelID)value)
                {
                    case PanelID.SingleSizeEvaluator: return Single;
                    case PanelID.CategoricalSizeEvaluator: return Categorical;
                    // The continuous evaluator uses the template stored in the property named
                    // Gradient.
                    case PanelID.ContinuousSizeEvaluator: return Gradient;
                    default: return null;
                }
            }
            return null;
        }
        /// <summary>
        /// One-way only; converting back throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
