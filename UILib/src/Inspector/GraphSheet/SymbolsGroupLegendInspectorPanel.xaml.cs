/*
 * WPF user control whose click handler asks its data context to revert the legend title, in the
 * same way as the gradient legend panel.
 */
using UILib.Controls;
using System.Windows;
using System.Windows.Controls;
using UILib.ViewModels;

namespace UILib.Inspector.GraphSheet {
    public partial class SymbolsGroupLegendInspectorPanel : UserControl {
        public SymbolsGroupLegendInspectorPanel() {
            InitializeComponent();
        }

        /// <summary>
        /// No effect when DataContext is not an IPanelViewModel; the command goes by its name with
        /// a null parameter.
        /// </summary>
        private void RevertLegendTitle_Click(object sender, RoutedEventArgs e) {
            (this.DataContext as IPanelViewModel)?.ExecuteCommand(InspectorCommands.RevertTitle.Name, null);
        }

    }
}
