/*
 * Inspector panel whose button handler runs the shared SwitchToTableRow command from the clicked
 * element.
 */
using System.Windows;
using System.Windows.Controls;
using UILib.ViewModels;

namespace UILib.Inspector.GraphSheet
{
    public partial class SymbolSelectionInspectorPanel : UserControl
    {
        public SymbolSelectionInspectorPanel()
        {
            InitializeComponent();
        }
        private void DoSwitchToTableRowButton(object sender, RoutedEventArgs e)
        {
            // The clicked element is the command target, so routing starts there; no parameter is
            // passed.
            InspectorCommands.SwitchToTableRow.Execute(null, sender as UIElement);
        }
    }
}
