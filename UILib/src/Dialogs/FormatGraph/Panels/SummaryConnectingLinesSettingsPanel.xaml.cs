/*
 * User control with no logic of its own beyond loading its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace UILib.Dialogs.FormatGraph.Panels
{
	/// <summary>
	/// Логика взаимодействия для SummaryConnectingLinesSettingsPanel.xaml
	/// </summary>
	public partial class SummaryConnectingLinesSettingsPanel : UserControl
	{
		public SummaryConnectingLinesSettingsPanel()
		{
			InitializeComponent();
		}
	}
}
