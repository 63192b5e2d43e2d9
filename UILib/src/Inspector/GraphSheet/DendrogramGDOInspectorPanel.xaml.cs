using System.Windows;
using System.Windows.Controls;

namespace UILib.Inspector.GraphSheet
{
	/// <summary>
	/// Interaction logic for DendrogramGDOInspectorPanel.xaml
	/// </summary>
	public partial class DendrogramGDOInspectorPanel : UserControl
	{
		/// <summary>
		/// Loads the XAML layout; the panel has no logic of its own beyond this.
		/// </summary>
		public DendrogramGDOInspectorPanel()
		{
			InitializeComponent();
		}
	}
}
