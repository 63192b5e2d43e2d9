using System.Windows;
using System.Windows.Controls;

namespace UILib.Inspector.GraphSheet
{
	/// <summary>
	/// Interaction logic for BarGDOInspectorPanel.xaml
	/// </summary>
	public partial class BarGDOInspectorPanel : UserControl
	{
		/// <summary>
		/// Loads the XAML layout; the panel has no logic of its own beyond this.
		/// </summary>
		public BarGDOInspectorPanel()
		{
			InitializeComponent();
		}
	}
}
