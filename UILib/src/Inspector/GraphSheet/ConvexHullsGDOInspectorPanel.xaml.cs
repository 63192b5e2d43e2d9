using System.Windows;
using System.Windows.Controls;

namespace UILib.Inspector.GraphSheet
{
	/// <summary>
	/// Interaction logic for ConvexHullsGDOInspectorPanel.xaml
	/// </summary>
	public partial class ConvexHullsGDOInspectorPanel : UserControl
	{
		/// <summary>
		/// Loads the XAML layout; the panel has no logic of its own beyond this.
		/// </summary>
		public ConvexHullsGDOInspectorPanel()
		{
			InitializeComponent();
		}
	}
}
