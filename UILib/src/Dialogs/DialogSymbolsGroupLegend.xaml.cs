/*
 * Code-behind for a legend dialog that forwards its button clicks to the DataContext through
 * interfaces. When the DataContext does not implement the needed interface, the click does
 * nothing.
 */
using System.Windows;
using System.Windows.Controls;
using UILib.Common;
using UILib.Inspector;
using UILib.Inspector.GraphSheet;
using UILib.ViewModels;

namespace UILib.Dialogs
{
	/// <summary>
	/// Логика взаимодействия для DialogSymbolsGroupLegend.xaml
	/// </summary>
	public partial class DialogSymbolsGroupLegend : Window
	{
		public DialogSymbolsGroupLegend()
		{
			InitializeComponent();
			DpiAwarenessHelper.Attach(this);
		}

		private void RevertLegendTitle_Click(object sender, RoutedEventArgs e)
		{
			(this.DataContext as IPanelViewModel)?.ExecuteCommand(InspectorCommands.RevertTitle.Name, null);
		}

		private void HelpButton_Click(object sender, RoutedEventArgs e)
		{
			if (this.DataContext is ICallHelp help)
				help.CallHelp(0);
		}

		private void OKButton_Click(object sender, RoutedEventArgs e)
		{
			if (this.DataContext is IDialogViewModel)
			{
				var viewModel = this.DataContext as IDialogViewModel;
				// Qualified because DialogResult alone would resolve to the Window property; the
				// result lives on the view model, and the window closes only here.
				viewModel.Result = ViewModels.DialogResult.OK;
				Close();
			}
		}
	}
}
