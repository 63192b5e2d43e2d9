using System.Windows;
using System.Windows.Controls;

namespace UILib.Dialogs.FormatGraph.Panels
{
	/// <summary>
	/// Логика взаимодействия для ViolinSettingsPanel.xaml
	/// </summary>
	public partial class ViolinSettingsPanel : UserControl
	{
		public ViolinSettingsPanel()
		{
			InitializeComponent();
		}
	}
}
