using System.Windows;
using System.Windows.Controls;

namespace UILib.Dialogs.FormatGraph.Panels
{
	/// <summary>
	/// Логика взаимодействия для SummaryLineSettingsPanel.xaml
	/// </summary>
	public partial class SummaryLineSettingsPanel : UserControl
	{
		public SummaryLineSettingsPanel()
		{
			InitializeComponent();
		}
	}
}
