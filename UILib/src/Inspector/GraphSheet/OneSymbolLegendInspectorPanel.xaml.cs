/*
 * Code-behind for a legend panel whose revert button runs RevertTitle by name on the
 * IPanelViewModel in its DataContext, doing nothing when there is none.
 */
using System.Windows;
using System.Windows.Controls;
using UILib.ViewModels;

namespace UILib.Inspector.GraphSheet
{	
	public partial class OneSymbolLegendInspectorPanel : UserControl
	{
		public OneSymbolLegendInspectorPanel()
		{
			InitializeComponent();
		}
		private void RevertLegendTitle_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			(this.DataContext as IPanelViewModel)?.ExecuteCommand(InspectorCommands.RevertTitle.Name, null);
		}
	}
}
