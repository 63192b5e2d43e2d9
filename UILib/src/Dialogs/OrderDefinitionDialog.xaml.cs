/*
 * Code-behind for a dialog that writes an OK or Cancel result to an IDialogViewModel and lets the
 * user reorder a string list by dragging. A left press records the pointer and the item under it,
 * a move past the system drag distance starts a move drag carrying the selected strings, and the
 * drop handler removes the selected entry and reinserts it at the target. Clearing _clickedItem
 * stops a drag from starting or being accepted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using UILib.Common;
using UILib.ViewModels;

namespace UILib.Dialogs
{
    public partial class OrderDefinitionDialog : Window
    {
        /// <summary>
        /// Screen point of the last left press, compared with later moves to decide when the drag
        /// threshold is crossed.
        /// </summary>
        private Point _dragStartPoint;
        /// <summary>
        /// List item under the last left press, or null; non-null means a drag may start or is
        /// under way.
        /// </summary>
        private ListBoxItem _clickedItem;
        public OrderDefinitionDialog()
        {
            InitializeComponent();
            DpiAwarenessHelper.Attach(this);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            var viewModel = this.DataContext as IDialogViewModel;
            if (viewModel != null)
                viewModel.Result = ViewModels.DialogResult.Cancel;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {            
            var viewModel = this.DataContext as IDialogViewModel;
            if (viewModel != null)
                viewModel.Result = ViewModels.DialogResult.OK;            
            this.Close();
        }

        private void HelpButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is IDialogViewModel viewModel)
                viewModel.CallHelp(0);
        }

        /// <summary>
        /// Starts at current itself and walks up the visual parents, returning the nearest element
        /// of type T, or null when none is found or current is null.
        /// </summary>
        public static T FindAncestor<T>(DependencyObject current)
             where T : DependencyObject
        {
            while (current != null)
            {
                if (current is T)
                {
                    return (T)current;
                }
                current = System.Windows.Media.VisualTreeHelper.GetParent(current);
            }

            return null;
        }

        private void ListBox_DragOver(object sender, DragEventArgs e)
        {
            // Move is accepted only while a press on an item is tracked; otherwise the default
            // effect stays.
            if (_clickedItem != null)
            {
                e.Effects = DragDropEffects.Move;
                e.Handled = true;
            }
        }

        private void ListBox_Drop(object sender, DragEventArgs e)
        {
            var data = e.Data.GetData(typeof(List<string>)) as IList<string>;
            var targetItem = FindAncestor<ListBoxItem>(e.OriginalSource as DependencyObject);

            // Only drops onto _listBox carrying a non-empty string list are handled, and only when
            // its ItemsSource is a Collection<string> that can be edited in place.
            if (sender == _listBox && data != null && data.Count() > 0)
            {
                var items = _listBox.ItemsSource as Collection<string>;

                if (items != null)
                {
                    // Dropping on the background of the ListBox targets the last position.
                    var index = targetItem == null ? items.Count - 1 : items.IndexOf(targetItem.Content.ToString());

                    // If the drag source is the drop target, do nothing.
                    if (index == _listBox.SelectedIndex) return;

                    // If the drag source is an earlier position in the ItemsSource 
                    // than the drop target, decrement the current index because the
                    // drag source will be removed before inserting.
                    if (_listBox.SelectedIndex < index && targetItem != null)
                        index--;

                    // Remove the drag source from its current location.
                    items.RemoveAt(_listBox.SelectedIndex);
                    
                    // Example: with items A,B,C,D and B selected, a drop on D gives index 2,
                    // removal leaves A,C,D and insertion yields A,C,B,D; a background drop gives
                    // index 3 and yields A,C,D,B. Only the first dragged string is inserted.
                    items.Insert(index, data[0]);
                }
            }
        }

        private void ListBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _dragStartPoint = e.GetPosition(null);
            // ContainerFromElement finds the item holding the clicked element; a press on empty
            // space leaves null, so no drag starts.
            _clickedItem = ListBox.ContainerFromElement((System.Windows.Controls.ListBox)sender, e.OriginalSource as DependencyObject) as ListBoxItem;
        }

        private void ListBox_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed && _clickedItem != null)
            {
                Point position = e.GetPosition(null);

                if (Math.Abs(position.X - _dragStartPoint.X) > SystemParameters.MinimumHorizontalDragDistance ||
                    Math.Abs(position.Y - _dragStartPoint.Y) > SystemParameters.MinimumVerticalDragDistance)
                {
                    List<string> data;
                    ListBox listBox = (ListBox)sender;

                    data = listBox.SelectedItems.OfType<string>().ToList();

                    // The Escape handler is attached only for the length of the blocking
                    // DoDragDrop call and detached when it returns.
                    listBox.QueryContinueDrag += ListBox_QueryContinueDrag;
                    DragDrop.DoDragDrop(listBox, new DataObject(typeof(List<string>), data), DragDropEffects.Move);
                    listBox.QueryContinueDrag -= ListBox_QueryContinueDrag;
                    // Clearing the item after the drag ends keeps later moves from starting
                    // another drag until the next press.
                    _clickedItem = null;
                }
            }
            else
            {
                // Moving without the left button held ends tracking, so a drag needs a fresh
                // press.
                _clickedItem = null;
            }
        }

        private void ListBox_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (Keyboard.IsKeyDown(Key.Escape) && _clickedItem != null)
            {
                e.Action = DragAction.Cancel;
                e.Handled = true;
            }
        }

        private void ListBox_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            _clickedItem = null;
        }
    }
}
