/*
 * Clears main_button's IsChecked in the click handler, so the control never stays checked after it
 * is clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace UILib.Controls
{
    public partial class ButtonGlobal : UserControl, IComponentConnector
    {
        public ButtonGlobal()
        {
            InitializeComponent();
        }

        private void OnClick(object sender, RoutedEventArgs e)
        {
            main_button.IsChecked = false;
        }
    }
}
