/*
 * Code-behind for a WPF control that sits inside a native Win32 dialog and lets the user assign
 * variables from an available list into several group containers. Items move by drag and drop:
 * from the available list into a group, within or between groups, or from a group back to the
 * available list. Each drag carries a DragInfo under a private data format, and a translucent
 * preview popup follows the cursor. Items can also be added or replaced through a search popup,
 * opened from a group's button or by clicking an item in a group. A WM_GETDLGCODE hook and a
 * preview key handler keep arrows, TAB and ENTER for this control until its own tab stops run out,
 * then hand them back to the dialog. Drag fields are set on mouse down and read on move and up,
 * and the popup's clicked item is read when a selection is committed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using UILib.Common;
using UILib.ViewModels;

using WinForms = System.Windows.Forms;

namespace UILib.Controls;

/// <summary>
/// VariableAssignmentControl.xaml 的交互逻辑
/// </summary>
public partial class VariableAssignmentControl : UserControl
{
    /// <summary>
    /// Null when the popup was opened from a group's button, so a commit adds. Set to the clicked
    /// group item when it was opened from that item, so a commit replaces it in place.
    /// </summary>
    private DatasetInfoEx? _popupClickedItem = null;
    /// <summary>
    /// Mouse position at button down, relative to the window root, since it comes from
    /// GetPosition(null). Used for the drag threshold and the preview's grab offset.
    /// </summary>
    private Point _dragStartPoint;
    /// <summary>
    /// True from a preview mouse down until a drag runs, the button is released or the mouse moves
    /// with no button pressed. On a group list, it still being true at mouse up means the press was
    /// a click, not a drag.
    /// </summary>
    private bool _dragStarting = false;
    private VariableContainerInfo? _dragContainer = null; //available vars drag to container, null
    /// <summary>
    /// Position of the grab point inside the dragged content. It is subtracted from the cursor so
    /// the preview keeps that point under the pointer.
    /// </summary>
    private Point _dragPreviewOffset;
    private bool _isDragPreviewPopupStyleFixed = false; // 记录拖拽popup预览弹窗样式是否已经修复过了，防止重复修复导致递归

    /// <summary>
    /// Key under which DragInfo is stored in the DataObject. Every drag-over and drop handler here
    /// reads only this format, so other drag data yields a null DragInfo.
    /// </summary>
    private static string DragDataFormat = "VACDrag";

    public VariableAssignmentControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Win32 values used by SwitchDialogTab to find the top-level dialog, locate its tab strip and
    /// send it a left or right arrow key press.
    /// </summary>
    const int GA_ROOT = 2;
    const string TabStripClassName = "SysTabControl32";
    const int WmKeyDown = 256;
    const int WmKeyUp = 257;
    const int VkLeft = 37;
    const int VkRight = 39;

    [DllImport("user32.dll")]
    private static extern IntPtr GetAncestor(IntPtr hwnd, int flags);

    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern IntPtr FindWindowEx(IntPtr parent, IntPtr childAfter,
        string className, string windowName);

    [DllImport("user32.dll")]
    private static extern IntPtr SetFocus(IntPtr hwnd);

    [DllImport("user32.dll")]
    private static extern IntPtr SendMessage(IntPtr hwnd, int msg,
        IntPtr wParam, IntPtr lParam);

    /// <summary>
    /// Hook on the hosting HwndSource that only answers WM_GETDLGCODE, telling the native dialog
    /// which keys this WPF content wants. Every other message passes through unhandled with a zero
    /// result.
    /// </summary>
    private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam,
        IntPtr lParam, ref bool handled)
    {
        if (msg != 135) // WM_GETDLGCODE
            return IntPtr.Zero;

        var code = 129; // DLGC_WANTARROWS | DLGC_WANTCHARS
        // lParam points to the pending MSG when the dialog asks about a specific key, and is zero
        // for a general query, which gets only the base code.
        if (lParam != IntPtr.Zero)
        {
            var m = Marshal.PtrToStructure<MSG>(lParam);
            if (m.message == WmKeyDown || m.message == WmKeyUp)
            {
                var key = m.wParam.ToInt32();
                if (key == 9) // VK_TAB
                    code |= 6; // DLGC_WANTTAB | DLGC_WANTMESSAGE
                else if (key == 13 || key == 32) // ENTER / SPACE
                    code |= 4; // DLGC_WANTMESSAGE
                else if (key == 27 && (_availablePopup.IsOpen || _varTypeCombo.IsDropDownOpen)) // ESC
                    code |= 4;
            }
        }
        // Marked handled so the default window procedure does not replace the code computed here.
        handled = true;
        return new IntPtr(code);
    }
                                 
    private void VariableAssignmentControl_Loaded(object sender, RoutedEventArgs e)
    {
        // Removed first, so a control loaded again keeps one hook.
        if (PresentationSource.FromVisual(this) is HwndSource source)
        {
            source.RemoveHook(WndProc);
            source.AddHook(WndProc);
        }
    }

    /// <summary>
    /// Opens the search popup in add mode for the group bound to the clicked button. The return at
    /// the top keeps a second click from resetting a popup that is already open.
    /// </summary>
    private void OnShowPopup(object sender, RoutedEventArgs e)
    {
        if (_availablePopup.IsOpen) return;

        var btn = sender as Button;
        var container = btn?.DataContext as VariableContainerInfo;
        if (container == null || btn == null) return;

        // The group's filter is cleared before the list is bound, so the popup always opens with
        // the full list and an empty search box.
        container.OnSearchChanged(string.Empty);
        _searchPopupTextBox.Text = string.Empty;
        _popupClickedItem = null;
        _popupList.ItemsSource = container.AvailablePopupVariables;
        _popupList.SelectedIndex = -1;

        _availablePopup.PlacementTarget = btn;
        _availablePopup.DataContext = container;

        // PlacementRectangle is relative to the placement target.
        var listBox = VisualHelpes.FindAncestor<ListBox>(btn, 10);
        if (listBox != null)
        {
            // Example: a button at x=120 inside a 300-wide list gives the rectangle (-120, 0, 300,
            // height), so the popup lines up with the list's left edge and spans its full width.
            var offset = btn.TransformToAncestor(listBox).Transform(new Point(0, 0));
            _availablePopup.PlacementRectangle = new Rect(-offset.X, 0, listBox.ActualWidth, btn.ActualHeight);
        }
        _availablePopup.IsOpen = true;
        FocusPopupSearch();
    }

    private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e)
    {
        (DataContext as VariablesControlViewModel)?.OnFilterTextChanged(sender, e);
    }

    /// <summary>
    /// Finds the group by walking up from the button to the nearest ItemsPresenter and taking its
    /// DataContext, while the row's dataset comes from the button's own DataContext.
    /// </summary>
    private void RemoveVariableButton_Click(object sender, EventArgs e)
    {
        var removeButton = sender as FrameworkElement;
        DependencyObject ancestor = VisualTreeHelper.GetParent(removeButton);
        while (ancestor != null)
        {
            if (ancestor is ItemsPresenter)
                break;
            ancestor = VisualTreeHelper.GetParent(ancestor);
        }
        var varContainer = ancestor as FrameworkElement;
        var groupVM = varContainer.DataContext as VariableContainerInfo;
        var dataset = removeButton?.DataContext as DatasetInfoEx;
        if (groupVM != null && dataset != null)
        {
            // The list is looked up before removal, because removing the item tears down the
            // button's visual tree.
            var listBox = AncestorListBox(removeButton);
            groupVM.Remove(dataset, true);
            // Focus is moved only when it is no longer inside the list, for example because the
            // removed row held it.
            if (listBox is not null && !listBox.IsKeyboardFocusWithin)
                FocusItemOrList(listBox, groupVM.SelectedVar);
        }
    }

    /// <summary>
    /// Commits the popup choice into the group. With nothing selected it takes the first listed
    /// item, so typing a search and pressing ENTER picks the top match. It does nothing when the
    /// popup is closed or the list is empty.
    /// </summary>
    private void CommitPopupSelection()
    {
        if (!_availablePopup.IsOpen)
            return;

        var selected = (_popupList.SelectedItem ?? _popupList.Items.Cast<object>().FirstOrDefault()) as DatasetInfoEx;
        var container = _popupList.DataContext as VariableContainerInfo;
        var replaced = _popupClickedItem;
        if (selected == null || container == null)
            return;

        // The popup is closed first, and _popupClickedItem is copied into replaced beforehand
        // because ClosePopup clears that field.
        ClosePopup();
        int? index = null;
        if (replaced != null)
        {
            // When the replaced item is still in the group, its old index is passed on so the new
            // item takes the same position. Otherwise index stays null and AddReplaceItem picks
            // the position.
            var oldIndex = container.SelectedVariables.IndexOf(replaced);
            if (oldIndex >= 0)
                index = oldIndex;
            container.Remove(replaced, true);
        }
        container.AddReplaceItem(selected, index);
        FocusItemOrList(FindGroupListBox(container), selected);
    }

    /// <summary>
    /// Resets everything OnShowPopup and OnRightLBUp set up, so a popup opened later starts without
    /// a stale list, group or replace target.
    /// </summary>
    private void ClosePopup()
    {
        _availablePopup.IsOpen = false;
        _popupList.ItemsSource = null;
        _availablePopup.DataContext = null;
        _popupClickedItem = null;
    }

    /// <summary>
    /// Closes without committing and returns keyboard focus to the button or item the popup was
    /// anchored to, read before ClosePopup runs.
    /// </summary>
    private void CancelPopup()
    {
        var anchor = _availablePopup.PlacementTarget;
        ClosePopup();
        if (anchor != null)
            Keyboard.Focus(anchor);
    }

    /// <summary>
    /// In the popup's search box: Down moves into the result list, ENTER commits and ESC cancels.
    /// Other keys reach the text box normally.
    /// </summary>
    private void OnPopupSearchKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
        switch (e.Key)
        {
            case System.Windows.Input.Key.Down:
                FocusPopupList();
                e.Handled = true;
                break;

            case System.Windows.Input.Key.Return:
                CommitPopupSelection();
                e.Handled = true;
                break;

            case System.Windows.Input.Key.Escape:
                CancelPopup();
                e.Handled = true;
                break;
        }
    }

    private void OnPopupListKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
        if (e.Key == System.Windows.Input.Key.Return)
        {
            CommitPopupSelection();
            e.Handled = true;
        }
        else if (e.Key == System.Windows.Input.Key.Escape)
        {
            CancelPopup();
            e.Handled = true;
        }
    }

    private void OnPopupListMouseUp(object sender, MouseButtonEventArgs e)
    {
        if (VisualHelpes.FindAncestor<ListBoxItem>(e.OriginalSource as DependencyObject, 10) != null)
            CommitPopupSelection();
    }

    private void FocusPopupSearch()
    {
        // The popup's visual tree may not be connected until its first layout pass.
        Dispatcher.BeginInvoke(() =>
        {
            // Skips focusing when the popup was closed before the dispatched call ran.
            if (!_availablePopup.IsOpen)
                return;
            _searchPopupTextBox.ApplyTemplate();
            Keyboard.Focus(_searchPopupTextBox);
        }, System.Windows.Threading.DispatcherPriority.Input);
    }

    /// <summary>
    /// Moves focus from the search box into the results, selecting the first entry when none is
    /// selected. It falls back to the list itself when the row container has not been generated
    /// yet.
    /// </summary>
    private void FocusPopupList()
    {
        if (_popupList.Items.Count == 0)
            return;
        if (_popupList.SelectedIndex < 0)
            _popupList.SelectedIndex = 0;
        if (_popupList.ItemContainerGenerator.ContainerFromIndex(_popupList.SelectedIndex) is ListBoxItem item)
            Keyboard.Focus(item);
        else
            Keyboard.Focus(_popupList);
    }

    // Handles ENTER, arrow and TAB keys before they reach native dialog dispatch:
    // ENTER clicks the focused button, LEFT/RIGHT switch the dialog tab and TAB
    // moves between the stops of this control before leaving it.
    private void OnControlPreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
        // Leaves all keys to the popup or the open combo drop-down while either is showing.
        if (_availablePopup.IsOpen || _varTypeCombo.IsDropDownOpen)
            return;

        if (e.Key == System.Windows.Input.Key.Return)
        {
            // ENTER raises Click on the nearest Button among the focused element and its
            // ancestors, since the native dialog would otherwise treat ENTER as its own.
            var button = FocusedButton();
            if (button != null)
            {
                button.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent, button));
                e.Handled = true;
            }
        }
        else if (e.Key == System.Windows.Input.Key.Left || e.Key == System.Windows.Input.Key.Right)
        {
            // Inside the search box LEFT and RIGHT stay with the text caret instead of switching
            // dialog tabs.
            if (IsFocusInSearchBox())
                return;
            if (SwitchDialogTab(e.Key == System.Windows.Input.Key.Left))
                e.Handled = true;
        }
        else if (e.Key == System.Windows.Input.Key.Tab)
        {
            var previous = (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) == System.Windows.Input.ModifierKeys.Shift;
            // TAB first tries to step between this control's stops and only hands off to the
            // dialog when it is already on the first or last stop.
            if (MoveToAdjacentStop(previous) || LeaveIsland(previous))
                e.Handled = true;
        }
    }

    /// <summary>Hands a TAB that ran out of stops here back to native dispatch,
    /// which continues with the rest of the dialog.</summary>
    private bool LeaveIsland(bool previous)
    {
        // Returns false when the control is not hosted through a keyboard input site. The TAB then
        // stays unhandled.
        var source = PresentationSource.FromVisual(this) as System.Windows.Interop.IKeyboardInputSink;
        var site = source?.KeyboardInputSite;
        if (site is null)
            return false;
        var direction = previous
            ? System.Windows.Input.FocusNavigationDirection.Previous
            : System.Windows.Input.FocusNavigationDirection.Next;
        return site.OnNoMoreTabStops(new System.Windows.Input.TraversalRequest(direction));
    }

    /// <summary>Focuses the first or last stop of the current tab order.</summary>
    public bool FocusEdgeStop(bool last)
    {
        // The stop list is rebuilt here, so it reflects which controls are visible and enabled
        // right now.
        var stops = BuildTabStops();
        if (stops.Count == 0)
            return false;

        var target = last ? stops[stops.Count - 1] : stops[0];
        Keyboard.Focus(target);
        if (last)
        {
            // Stops can be created by the focus change itself; refresh so the last
            // one counts as a stop.
            stops = BuildTabStops();
            target = stops[stops.Count - 1];
            Keyboard.Focus(target);
        }
        // Reports whether focus actually landed inside the chosen stop. Keyboard.Focus can be
        // refused, for example by a control that cannot take focus.
        return target.IsKeyboardFocusWithin;
    }

    /// <summary>Moves keyboard focus to the next or previous stop in the visual tree.</summary>
    public bool MoveToAdjacentStop(bool previous)
    {
        // Example: with stops [search, combo, button A, button B] and focus on button A (index 2),
        // previous gives 1 (combo), and next from button B gives 4, which is out of range and
        // returns false.
        var stops = BuildTabStops();
        var index = IndexOfFocusedStop(stops);

        // When focus is on no stop or its descendants, the nearest stop in visual order from the
        // focused element is used instead of a neighbour index.
        var next = index >= 0
            ? (previous ? index - 1 : index + 1)
            : NearestStopFromFocus(stops, previous);
        if (next < 0 || next >= stops.Count)
            return false;
        Keyboard.Focus(stops[next]);
        return true;
    }

    /// <summary>
    /// Tab order is the search box, then the type combo, then every Button inside the group items
    /// in visual pre-order. Group list rows themselves are not stops.
    /// </summary>
    private List<System.Windows.Controls.Control> BuildTabStops()
    {
        var stops = new List<System.Windows.Controls.Control>();
        AddStop(stops, _searchTextBox);
        AddStop(stops, _varTypeCombo);
        foreach (var button in VisualPreOrder(_rightItemsControl).OfType<Button>())
            AddStop(stops, button);
        return stops;
    }

    private static void AddStop(List<System.Windows.Controls.Control> stops, System.Windows.Controls.Control? candidate)
    {
        // Skips nulls and duplicates, then keeps only controls that are visible, enabled,
        // focusable and marked as tab stops.
        if (candidate is null || stops.Contains(candidate))
            return;
        if (candidate.IsVisible && candidate.IsEnabled && candidate.Focusable && candidate.IsTabStop)
            stops.Add(candidate);
    }

    private static int IndexOfFocusedStop(List<System.Windows.Controls.Control> stops)
    {
        // The first of the focused element and its ancestors that is a stop wins. Focus in a
        // combo's inner text box therefore counts as the combo; -1 when none matches.
        return SelfAndAncestors(System.Windows.Input.Keyboard.FocusedElement as DependencyObject)
            .Select(node => stops.IndexOf(node as System.Windows.Controls.Control))
            .Where(index => index >= 0)
            .DefaultIfEmpty(-1)
            .First();
    }

    /// <summary>
    /// Walks this control's visual tree in pre-order. Going back it returns the last stop seen
    /// before the focused element; going forward it returns the first stop seen after it. -1 when
    /// focus is outside this tree or no stop lies that way.
    /// </summary>
    private int NearestStopFromFocus(List<System.Windows.Controls.Control> stops, bool previous)
    {
        if (System.Windows.Input.Keyboard.FocusedElement is not DependencyObject focus)
            return -1;

        var last = -1;
        var passedFocus = false;
        foreach (var node in VisualPreOrder(this))
        {
            if (ReferenceEquals(node, focus))
            {
                if (previous)
                    return last;
                passedFocus = true;
                continue;
            }

            var index = stops.IndexOf(node as System.Windows.Controls.Control);
            if (index < 0)
                continue;
            if (passedFocus)
                return index;
            last = index;
        }
        return -1;
    }

    /// <summary>
    /// Depth-first walk that yields each descendant before its own children. The root itself is not
    /// yielded.
    /// </summary>
    private static IEnumerable<DependencyObject> VisualPreOrder(DependencyObject root)
    {
        var count = VisualTreeHelper.GetChildrenCount(root);
        for (var i = 0; i < count; i++)
        {
            var child = VisualTreeHelper.GetChild(root, i);
            yield return child;
            foreach (var descendant in VisualPreOrder(child))
                yield return descendant;
        }
    }

    private bool IsFocusInSearchBox()
        => SelfAndAncestors(System.Windows.Input.Keyboard.FocusedElement as DependencyObject).Contains(_searchTextBox);

    /// <summary>
    /// Emulates an arrow key on the dialog's tab strip: the root window is found from this
    /// control's handle, then its first direct child of the tab strip class. Returns true once the
    /// messages are sent, whether or not the page changed, and focus is left on the tab strip.
    /// </summary>
    private bool SwitchDialogTab(bool previous)
    {
        if (PresentationSource.FromVisual(this) is not HwndSource source)
            return false;
        var root = GetAncestor(source.Handle, GA_ROOT);
        if (root == IntPtr.Zero)
            return false;
        var tabs = FindWindowEx(root, IntPtr.Zero, TabStripClassName, null);
        if (tabs == IntPtr.Zero)
            return false;

        var key = previous ? VkLeft : VkRight;
        SetFocus(tabs);
        SendMessage(tabs, WmKeyDown, (IntPtr)key, IntPtr.Zero);
        SendMessage(tabs, WmKeyUp, (IntPtr)key, IntPtr.Zero);
        return true;
    }

    private static Button? FocusedButton()
    {
        return SelfAndAncestors(System.Windows.Input.Keyboard.FocusedElement as DependencyObject)
            .OfType<Button>()
            .FirstOrDefault();
    }

    private static ListBox? AncestorListBox(DependencyObject? node)
    {
        return SelfAndAncestors(node).OfType<ListBox>().FirstOrDefault();
    }

    /// <summary>
    /// Yields the node and then its parents, at most 25 nodes in all, preferring the visual parent.
    /// When there is none, as at the root of a popup's content or for a non-Visual, the logical
    /// parent continues the walk.
    /// </summary>
    private static IEnumerable<DependencyObject> SelfAndAncestors(DependencyObject? node)
    {
        for (var depth = 0; node != null && depth < 25; depth++)
        {
            yield return node;
            var visualParent = node is Visual ? VisualTreeHelper.GetParent(node) : null;
            node = visualParent ?? LogicalTreeHelper.GetParent(node);
        }
    }

    /// <summary>
    /// Key handling for a group list. The affected dataset is the row the event came from, or the
    /// list's selected item when the list itself has focus.
    /// </summary>
    private void OnGroupLBKeyDown(object? sender, KeyEventArgs e)
    {
        if (sender is not ListBox listBox || listBox.DataContext is not VariableContainerInfo container)
            return;

        var item = VisualHelpes.FindAncestor<ListBoxItem>(e.OriginalSource as DependencyObject, 10);
        var ds = item != null
            ? item.DataContext as DatasetInfoEx
            : (e.OriginalSource == listBox ? listBox.SelectedItem as DatasetInfoEx : null);
        if (ds == null)
            return;

        if (e.Key is System.Windows.Input.Key.Delete or System.Windows.Input.Key.Back)
        {
            // After a delete, focus moves to the group's SelectedVar, falling back to the list
            // when that is null or has no row.
            container.Remove(ds, true);
            FocusItemOrList(listBox, container.SelectedVar);
            e.Handled = true;
        }
        else if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) == System.Windows.Input.ModifierKeys.Control
            && e.Key is System.Windows.Input.Key.Up or System.Windows.Input.Key.Down)
        {
            // Ctrl+Up or Ctrl+Down moves the item one place within its group. The key is marked
            // handled even when nothing moved, so the list does not also change its selection.
            var moved = container.MoveWithin(ds, e.Key == System.Windows.Input.Key.Up ? -1 : 1);
            if (moved)
                FocusItemOrList(listBox, ds);
            e.Handled = true;
        }
    }

    private ListBox? FindGroupListBox(VariableContainerInfo container)
    {
        // Finds the ListBox in the template of the group's item container. Returns null when that
        // container has not been generated; ApplyTemplate ensures the template's children exist
        // before the search.
        if (_rightItemsControl.ItemContainerGenerator.ContainerFromItem(container)
            is not System.Windows.Controls.ContentPresenter presenter)
            return null;
        presenter.ApplyTemplate();
        return VisualHelpes.FindVisualChild<ListBox>(presenter);
    }

    /// <summary>
    /// Focus is set through the dispatcher at Input priority, after the collection change has
    /// produced its row containers. Without a row for ds, the list itself gets focus.
    /// </summary>
    private void FocusItemOrList(ListBox listBox, DatasetInfoEx? ds)
    {
        if (listBox is null)
            return;
        listBox.Dispatcher.BeginInvoke(() =>
        {
            if (ds != null && listBox.ItemContainerGenerator.ContainerFromItem(ds) is System.Windows.Controls.ListBoxItem item)
                Keyboard.Focus(item);
            else
                Keyboard.Focus(listBox);
        }, System.Windows.Threading.DispatcherPriority.Input);
    }

    private void OnAvailablesLBDownPreview(object sender, MouseButtonEventArgs e)
    {
        _dragStartPoint = e.GetPosition(null);
        _dragStarting = true;
    }

    /// <summary>
    /// Starts a drag from the available list once the mouse has moved past the system drag distance
    /// with the left button down. Under that distance it returns and keeps waiting.
    /// </summary>
    private void OnAvailablesLBMouseMove(object sender, MouseEventArgs e)
    {
        if (_dragStarting && e.LeftButton == MouseButtonState.Pressed)
        {
            var currentPosition = e.GetPosition(null);

            // Only initiate the drag if the mouse moved a certain distance from the start point
            if (Math.Abs(currentPosition.X - _dragStartPoint.X) > SystemParameters.MinimumHorizontalDragDistance ||
                Math.Abs(currentPosition.Y - _dragStartPoint.Y) > SystemParameters.MinimumVerticalDragDistance)
            {
                var listBox = (ListBox)sender;
                // Only the first selected dataset is dragged. Source stays null to mark it as
                // coming from the available list.
                var draggedDS = listBox.SelectedItems.OfType<DatasetInfoEx>().FirstOrDefault();
                if (draggedDS is not null)
                {
                    ShowDragItemPreviewPopupForItem(listBox.ItemContainerGenerator.ContainerFromItem(draggedDS) as ListBoxItem);
                    var dragInfo = new DragInfo() { DraggedDS = draggedDS, Source = null};
                    // DoDragDrop blocks until the drop ends, so the preview popup is hidden only
                    // after the whole drag is over.
                    DragDrop.DoDragDrop(listBox, new DataObject(DragDataFormat, dragInfo), DragDropEffects.Move);
					(Resources["DragPreviewPopup"] as Popup)!.IsOpen = false;
				}
            }
            else
                return;
        }
        _dragStarting = false;
    }

	private void OnAvailablesLBUpPreview(object? sender, MouseButtonEventArgs e)
	{
		_dragStarting = false;
	}

	/// <summary>
	/// Drag-over for a group list: the move is allowed only when the group's CanDrop accepts the
	/// item, given whether the drag started in this same group.
	/// </summary>
	private void OnRightDragOver(object sender, DragEventArgs e)
	{
		var listBox = sender as ListBox;
		var dragInfo = e.Data.GetData(DragDataFormat) as DragInfo;
		var groupVM = listBox!.DataContext as VariableContainerInfo;
		bool valid = groupVM is not null && dragInfo is not null
            && groupVM.CanDrop(dragInfo.DraggedDS.ItemId, ReferenceEquals(groupVM, dragInfo.Source));
        // check Measure Variable validity, self droppable
        e.Effects = valid ? DragDropEffects.Move : DragDropEffects.None;
		// When the pointer is over no row and the list holds exactly one item, that item is
		// treated as the hovered row.
		FrameworkElement? dragItem = VisualHelpes.FindAncestor<ListBoxItem>(e.OriginalSource as FrameworkElement, 10);
		if (dragItem is null && listBox.Items.Count == 1)
			dragItem = listBox.ItemContainerGenerator.ContainerFromIndex(0) as ListBoxItem;
		// Effects is already set, so a replace target still shows Move. When the drop will
		// replace, the list is focused and the hovered row selected to mark the item to be
		// replaced.
		if (groupVM.WillReplaceOnDrop(dragInfo!))
		{
			listBox.Focus();
			listBox.SelectedItem = dragItem?.DataContext;
			valid = false;
		}
		if (dragItem == null)
			dragItem = listBox;
		if (dragItem is not null)
		{
			// Manipulation is enabled and the selection cleared only for a plain, non-replacing
			// drop.
			listBox.IsManipulationEnabled = valid;
			if (valid)
				listBox.SelectedIndex = -1;
		}
        e.Handled = true;
    }

	/// <summary>
	/// Drop on a group. From another list, the item goes in before the row under the pointer, or at
	/// the end, and is taken out of its source only when Drop succeeds. Within the same group it is
	/// removed and reinserted.
	/// </summary>
	private void OnRightDrop(object sender, DragEventArgs e)
	{
		var listBox = sender as ListBox;
		if (listBox == null) return;
		var dragInfo = e.Data.GetData(DragDataFormat) as DragInfo;
		var groupVM = listBox.DataContext as VariableContainerInfo;
		if (groupVM is not null && dragInfo is not null)
		{
			if (!ReferenceEquals(groupVM, dragInfo.Source))
			{
				int insertIndex = GetInsertIndex(listBox, e, groupVM.SelectedVariables);
				if (groupVM.Drop(dragInfo.DraggedDS, insertIndex))
					dragInfo.Source?.Remove(dragInfo.DraggedDS, false);
			}
			else
			{
				var insertItem = GetInsertItem(listBox, e);
				// Dropping an item onto its own row is a no-op. Otherwise the item is removed
				// first, so the index is looked up after the removal.
				if (insertItem is null || insertItem.ItemId != dragInfo.DraggedDS.ItemId)
				{
					dragInfo.Source!.Remove(dragInfo.DraggedDS, false);
					// With no target row, IndexOf returns -1 and the item is appended at the end.
					var insertIndex = groupVM.SelectedVariables.IndexOf(insertItem!);
					if (insertIndex < 0)
						insertIndex = groupVM.SelectedVariables.Count;
					groupVM.Drop(dragInfo.DraggedDS, insertIndex);
                }
			}
		}
    }

    /// <summary>
    /// Moves focus to the available list, taking it away from a group list that OnRightDragOver may
    /// have focused while the drag passed over it.
    /// </summary>
    private void RightListBox_DragLeave(object sender, DragEventArgs e)
    {
        _availableVariablesLB.Focus();
    }

    private DatasetInfoEx? GetInsertItem(ListBox listBox, DragEventArgs e)
    {
        var dstItem = VisualHelpes.FindAncestor<ListBoxItem>(e.OriginalSource as DependencyObject, 10);
        if (dstItem == null)
            return null;
        return listBox.ItemContainerGenerator.ItemFromContainer(dstItem) as DatasetInfoEx;
    }

    /// <summary>
    /// Example: dropping on the row at index 2 of a four-item group returns 2, inserting before
    /// that row. Dropping on empty space, or on a row not in the collection, returns 4 and appends.
    /// </summary>
    private int GetInsertIndex(ListBox listBox, DragEventArgs e, ObservableCollection<DatasetInfoEx> variables)
    {
        int index = variables.Count;
        var dstItem = VisualHelpes.FindAncestor<ListBoxItem>(e.OriginalSource as DependencyObject, 10);
        if (dstItem != null)
        {
            var value = listBox.ItemContainerGenerator.ItemFromContainer(dstItem) as DatasetInfoEx;
            index = variables.IndexOf(value);
            if (index < 0) index = variables.Count;
        }
        return index;
    }

    /// <summary>
    /// Records the group a drag would start from. OnRightLBMouseMove copies it into
    /// DragInfo.Source, and OnRightLBUp resets it.
    /// </summary>
    private void OnRightLBDownPreview(object sender, MouseButtonEventArgs e)
    {
        _dragStartPoint = e.GetPosition(null);
        _dragStarting = true;
        _dragContainer = (sender as ListBox)?.DataContext as VariableContainerInfo;
    }

    private void OnRightLBMouseMove(object sender, MouseEventArgs e)
    {
        if (_dragStarting && e.LeftButton == MouseButtonState.Pressed)
        {
            var currentPosition = e.GetPosition(null);

            // Only initiate the drag if the mouse moved a certain distance from the start point
            if (Math.Abs(currentPosition.X - _dragStartPoint.X) > SystemParameters.MinimumHorizontalDragDistance ||
                Math.Abs(currentPosition.Y - _dragStartPoint.Y) > SystemParameters.MinimumVerticalDragDistance)
            {
                var listBox = sender as ListBox;
                // Unlike the available list, the dragged item is the row under the pointer, not
                // the selected item.
                var listBoxItem = VisualHelpes.FindAncestor<ListBoxItem>(e.OriginalSource as FrameworkElement, 10);
                DatasetInfoEx? draggedDS = listBoxItem?.DataContext as DatasetInfoEx;
                if (draggedDS is not null)
                {
                    ShowDragItemPreviewPopupForItem(listBoxItem);
                    var dragInfo = new DragInfo() { DraggedDS = draggedDS, Source = _dragContainer};
                    DragDrop.DoDragDrop(listBox!, new DataObject(DragDataFormat, dragInfo), DragDropEffects.Move);
					(Resources["DragPreviewPopup"] as Popup)!.IsOpen = false;
				}
			}
            else
                return;
        }
        _dragStarting = false;
    }


    /// <summary>
    /// A release with _dragStarting still set means the pointer never passed the drag distance.
    /// That click opens the search popup in replace mode for the clicked item, but only when the
    /// group has available variables.
    /// </summary>
    private void OnRightLBUp(object sender, MouseButtonEventArgs e)
    {
        if (_dragStarting && !_availablePopup.IsOpen)
        {
			var currentlistBox = sender as ListBox;
			var listBoxItem = VisualHelpes.FindAncestor<ListBoxItem>(e.OriginalSource as FrameworkElement, 10);
			DatasetInfoEx? dataset = listBoxItem?.DataContext as DatasetInfoEx;
			var groupVM = currentlistBox?.DataContext as VariableContainerInfo;
            if (groupVM is null || listBoxItem is null)
                return;

            if (groupVM.AvailableVariables.Cast<object>().Count() > 0)
            {
                groupVM.OnSearchChanged(string.Empty);
                _searchPopupTextBox.Text = string.Empty;
                _popupClickedItem = dataset;
                _popupList.ItemsSource = groupVM.AvailablePopupVariables;
                _popupList.SelectedIndex = -1;

                _availablePopup.PlacementTarget = listBoxItem;
                _availablePopup.DataContext = groupVM;
                // Same placement as OnShowPopup: the rectangle is shifted left by the row's offset
                // so the popup spans the whole group list.
                var offset = listBoxItem.TransformToAncestor(currentlistBox!).Transform(new Point(0, 0));
                _availablePopup.PlacementRectangle = new Rect(-offset.X, 0, currentlistBox!.ActualWidth, listBoxItem.ActualHeight);
                _availablePopup.IsOpen = true;
                FocusPopupSearch();
			}
        }
        _dragStarting = false;
        _dragContainer = null;
    }

    /// <summary>
    /// Dropping on the available list removes the dragged item from the group it came from. Drags
    /// that started in the available list have a null Source and change nothing.
    /// </summary>
    private void OnLeftDrop(object sender, DragEventArgs e)
    {
        var vm = DataContext as VariablesControlViewModel;
        var dragInfo = e.Data.GetData(DragDataFormat) as DragInfo;
        if (dragInfo is null || vm is null)
            return;
        dragInfo.Source?.Remove(dragInfo.DraggedDS, true);
    }

    private void OnLeftDropOver(object sender, DragEventArgs e)
    {
		var dragInfo = e.Data.GetData(DragDataFormat) as DragInfo;
        // Only items dragged out of a group can be dropped here; a drag from the available list
        // shows None.
        if (dragInfo is null || dragInfo.Source is null)
			e.Effects = DragDropEffects.None;
        else
			e.Effects = DragDropEffects.Move;
        e.Handled = true;
    }

    private void SearchPopupTextBox_TextChanged(object sender, TextChangedEventArgs e)
    {
        // The popup search box filters the group bound to its DataContext, which is the popup's
        // group while it is open.
        var searchTextBox = sender as SearchTextBox;
        var groupVM = searchTextBox?.DataContext as VariableContainerInfo;
        if (searchTextBox is null || groupVM is null)
            return;
        groupVM.OnSearchChanged(searchTextBox.Text);
    }

	/// <summary>
	/// Builds the drag preview from a live VisualBrush of the dragged row. It prefers the template
	/// part named PART_DragPreviewRoot inside the row's first visual child and falls back to the
	/// whole row.
	/// </summary>
	private void ShowDragItemPreviewPopupForItem(FrameworkElement? dragElement)
	{
		var popup = Resources["DragPreviewPopup"] as Popup;
		var mainElement = popup.Child as Border;
		var contentPresenter = dragElement is null ? null : VisualTreeHelper.GetChild(dragElement, 0) as FrameworkElement;
		FrameworkElement? previewRoot = contentPresenter?.FindName("PART_DragPreviewRoot") as FrameworkElement;
		FrameworkElement? dragItemContent = previewRoot == null ? dragElement : previewRoot;
		if (dragItemContent is not null && popup is not null && mainElement is not null)
		{
			// A row without a laid-out size is measured with unlimited space and arranged at its
			// desired size, so the preview border gets a non-zero size.
			if (double.IsNaN(dragItemContent.ActualWidth) || double.IsNaN(dragItemContent.ActualHeight)
				|| dragItemContent.ActualWidth <= 0 || dragItemContent.ActualHeight <= 0)
			{
                // if ActualWidth is Nan, measure it
                dragItemContent.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                dragItemContent.Arrange(new Rect(0, 0, dragItemContent.DesiredSize.Width, dragItemContent.DesiredSize.Height));
			}
            var brush = new VisualBrush(dragItemContent)
			{
				Stretch = Stretch.None,
				AlignmentX = AlignmentX.Left,
				AlignmentY = AlignmentY.Top,
				Opacity = 0.75 // Adjust opacity as needed
            };
			// 设置 VisualBrush 渲染尺寸和背景颜色
			mainElement.Width = dragItemContent.ActualWidth;
			mainElement.Height = dragItemContent.ActualHeight;
			mainElement.Background = brush;
			// 计算拖拽时鼠标点中对象的坐标偏移量
			_isDragPreviewPopupStyleFixed = false;
			// The recorded start point is mapped to screen and back into the content's
			// coordinates, giving where the row was grabbed.
			_dragPreviewOffset = dragItemContent.PointFromScreen(this.PointToScreen(_dragStartPoint));
			popup!.IsOpen = true;
		}
	}

    /// <summary>
    /// Raised repeatedly during a drag. It moves the preview popup with the cursor and replaces the
    /// system drag cursors with the grabbing hand.
    /// </summary>
    private void ListBox_GiveFeedback(object sender, GiveFeedbackEventArgs e)
    {
		var popup = Resources["DragPreviewPopup"] as Popup;
        if (popup is not null)
        {
            if (!_isDragPreviewPopupStyleFixed)
            {
                // Applied once per drag, as the flag next to _isDragPreviewPopupStyleFixed
                // describes.
                VisualHelpes.SetWindowExTransparent(popup.Child, true);
                _isDragPreviewPopupStyleFixed = true;
            }

			var cursorPos = WinForms.Cursor.Position; // Get current mouse position
            var dpi = VisualTreeHelper.GetDpi(this); // Get DPI settings
			// The WinForms cursor position is in physical pixels and is divided by the DPI scale
			// to get device-independent units. Example: cursor (300, 150) at 150% scale gives
			// (200, 100); minus a grab offset of (20, 8) places the popup at (180, 92).
			popup.HorizontalOffset = cursorPos.X / dpi.DpiScaleX - _dragPreviewOffset.X;
			popup.VerticalOffset = cursorPos.Y / dpi.DpiScaleY - _dragPreviewOffset.Y;
		}

		// Default cursors are turned off, otherwise the drag would overwrite the cursor set just
		// below.
		e.UseDefaultCursors = false;
		var grabbingCursor = Resources["GrabbingHandCursor"] as Cursor;
		Mouse.SetCursor(grabbingCursor);
		e.Handled = true;
	}
}
