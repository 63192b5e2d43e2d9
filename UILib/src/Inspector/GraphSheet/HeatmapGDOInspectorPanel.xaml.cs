using System.Windows;
using System.Windows.Controls;

namespace UILib.Inspector.GraphSheet
{
	/// <summary>
	/// Interaction logic for HeatmapGDOInspectorPanel.xaml
	/// </summary>
	public partial class HeatmapGDOInspectorPanel : UserControl
	{
		/// <summary>
		/// Loads the XAML layout; the panel has no logic of its own beyond this.
		/// </summary>
		public HeatmapGDOInspectorPanel()
		{
			InitializeComponent();
		}
	}
}
