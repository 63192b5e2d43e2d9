/*
 * Code-behind for a WPF panel with no logic beyond the InitializeComponent call in its
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace UILib.Inspector.GraphSheet
{
	/// <summary>
	/// Interaction logic for SummarySettingsInspectorPanel.xaml
	/// </summary>
	public partial class SummarySettingsInspectorPanel : UserControl
	{
		public SummarySettingsInspectorPanel()
		{
			InitializeComponent();
		}
	}
}
