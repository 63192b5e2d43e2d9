/*
 * Keeps a ComboBox from stepping onto hidden items by mouse wheel or arrow keys, and refreshes its
 * drop-down layout on opening. The attached IsEnabled defaults to true. Switching it to false on a
 * ComboBox adds the wheel, key and drop-down handlers, switching back removes them, and other
 * elements are ignored. A wheel turn or an Up or Down key is swallowed when the item it would
 * select is a UIElement that is not Visible; Home and End are always swallowed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace UILib.Common
{
    public static class ScrollingOverControl
    {
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.RegisterAttached("IsEnabled", typeof(bool), typeof(ScrollingOverControl), new UIPropertyMetadata(true, new PropertyChangedCallback(OnEnabledChanged)));

        public static bool GetIsEnabled(ComboBox box)
        {
            return (bool)box.GetValue(IsEnabledProperty);
        }

        public static void SetIsEnabled(ComboBox box, bool value)
        {
            box.SetValue(IsEnabledProperty, value);
        }


        private static void OnEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = d as ComboBox;
            if (comboBox != null)
            {
                if (GetIsEnabled(comboBox))
                {
                    comboBox.PreviewMouseWheel -= OnPreviewMouseWheel;
                    comboBox.PreviewKeyDown -= ComboBox_PreviewKeyDown;
                    comboBox.DropDownOpened -= ComboBox_DropDownOpened;
                }
                else
                {
                    comboBox.PreviewMouseWheel += OnPreviewMouseWheel;
                    comboBox.PreviewKeyDown += ComboBox_PreviewKeyDown;
                    comboBox.DropDownOpened += ComboBox_DropDownOpened;
                }
            }
        }


        /// <summary>
        /// Shared by every combo box. While it is set, reopening the drop-down below, which raises
        /// DropDownOpened again inside this handler, returns at once instead of repeating the pass.
        /// </summary>
        private static bool _savedDropDownOpen = false;

        private static void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            // Без этой проверки каждый раз, делается лишний проход e layout 
            if (_savedDropDownOpen) return;
            ComboBox comboBox = sender as ComboBox;

            if (comboBox != null)
            {
                _savedDropDownOpen = comboBox.IsDropDownOpen;
                // Closing, running a layout pass and reopening shows the list at its current
                // layout.
                comboBox.IsDropDownOpen = false;
                comboBox.UpdateLayout();
                comboBox.IsDropDownOpen = _savedDropDownOpen;
                // The reopen is done, so the next opening of any combo box is refreshed again.
                _savedDropDownOpen = false;
            }
        }

        private static void ComboBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            var index = combo.SelectedIndex;
            switch (e.Key)
            {
                case Key.Up:
                    index -= 1;
                    break;
                case Key.Down:
                    index += 1;
                    break;
                case Key.End:
                case Key.Home:
                    e.Handled = true;
                    return;
            }

            // For example, SelectedIndex 2 with Down checks item 3 and swallows the key only if
            // that item is a hidden UIElement; other keys check the selected item itself.
            if (index < 0 || index >= combo.Items.Count || !(combo.Items[index] is UIElement && ((UIElement)combo.Items[index]).Visibility != Visibility.Visible)) return;
            e.Handled = true;
        }

        private static void OnPreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            // A negative Delta moves to the next index and a positive one to the previous.
            int index = combo.SelectedIndex + (e.Delta < 0 ? 1 : -1);
            if (index < 0 || index >= combo.Items.Count || !(combo.Items[index] is UIElement && ((UIElement)combo.Items[index]).Visibility != Visibility.Visible)) return;
            e.Handled = true;
        }
    }
}
