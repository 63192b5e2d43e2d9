/*
 * Code-behind for an inspector user control; its one handler writes a combo box's typed text back
 * to the bound source when keyboard focus leaves.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace UILib.Inspector.GraphSheet
{
    public partial class BoxGDOInspectorPanel : UserControl
    {
        public BoxGDOInspectorPanel()
        {
            InitializeComponent();
        }

        private void ComboBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            var expression = (sender as ComboBox)?.GetBindingExpression(ComboBox.TextProperty);
            // Senders that are not a ComboBox, or whose Text has no binding, are ignored.
            if (expression is null)
                return;
            expression.UpdateSource();
        }
    }
}
