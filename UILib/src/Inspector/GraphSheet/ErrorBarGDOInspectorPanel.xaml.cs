/*
 * Code-behind for a WPF panel that commits a combo box's Text binding to its source when the box
 * loses keyboard focus.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace UILib.Inspector.GraphSheet
{
	/// <summary>
	/// Interaction logic for ErrorBarGDOInspectorPanel.xaml
	/// </summary>
	public partial class ErrorBarGDOInspectorPanel : UserControl
	{
		public ErrorBarGDOInspectorPanel()
		{
			InitializeComponent();
		}
		private void ComboBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			var binding = (sender as ComboBox)?.GetBindingExpression(ComboBox.TextProperty);
			// Nothing to commit when the sender isn't a ComboBox or Text is unbound.
			if (binding == null) return;
			binding.UpdateSource();
		}
	}
}
