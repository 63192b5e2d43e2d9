/*
 * Chooses a template for IPanelViewModel items by passing their PanelType through the configured
 * converter; other items get no template.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using UILib.ViewModels;

namespace UILib.Inspector.GraphSheet
{
    public class GraphPanelTemplateSelector : DataTemplateSelector
    {
        public IValueConverter Converter { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is IPanelViewModel panelItem)
                return Converter.Convert(panelItem.PanelType, null, null, null) as DataTemplate;
            return null;
        }
    }
}
