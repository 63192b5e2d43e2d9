using System.Windows;
using System.Windows.Controls;

namespace UILib.Inspector.GraphSheet
{
	/// <summary>
	/// Interaction logic for LinesGDOInspectorPanel.xaml
	/// </summary>
	public partial class LinesGDOInspectorPanel : UserControl
	{
		/// <summary>
		/// Loads the XAML layout; the panel has no logic of its own beyond this.
		/// </summary>
		public LinesGDOInspectorPanel()
		{
			InitializeComponent();
		}
	}
}
