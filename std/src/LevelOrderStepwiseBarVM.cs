/*
 * Connects a native dialog window to a WPF reorder bar. DialogIslandKeyboardSite passes focus to
 * the neighbouring dialog control when Tab runs past the bar. LevelOrderStepwiseBarVM exposes four
 * move commands whose can-execute checks read the state the host pushes through SetState. Running
 * a command calls the unmanaged function pointer with the stored context and a move code: 0 top, 1
 * up, 2 down, 3 bottom.
 */
using System;
using System.Windows.Input;
using System.Windows.Interop;
using UILib;
using UILib.Controls;
using UILib.ViewModels;
using static NativeMethods;

internal sealed unsafe class DialogIslandKeyboardSite : IKeyboardInputSite
{
    private readonly IntPtr _island;
    private IKeyboardInputSink _sink;

    public DialogIslandKeyboardSite(HWND__* island, IKeyboardInputSink sink)
    {
        _island = new IntPtr(island);
        _sink = sink;
    }

    public IKeyboardInputSink Sink => _sink;

    /// <summary>
    /// Returns true only when another tab stop of the root window takes focus; a missing or
    /// destroyed island, or no other tab item, gives false.
    /// </summary>
    public bool OnNoMoreTabStops(TraversalRequest request)
    {
        var island = (HWND__*)_island.ToPointer();
        if (island == null || IsWindow(island) == 0)
        {
            GC.KeepAlive(this);

            return false;
        }

        // Previous and Last both count as backward, so GetNextDlgTabItem searches earlier tab
        // stops; a null request moves forward.
        var shift = request != null
            && (request.FocusNavigationDirection == FocusNavigationDirection.Previous
                || request.FocusNavigationDirection == FocusNavigationDirection.Last);

        var owner = GetAncestor(island, GA_ROOT);
        var next = GetNextDlgTabItem(owner, island, shift ? 1 : 0);
        if (next != null && next != island)
        {
            SetFocus(next);
            // KeepAlive holds this instance reachable until the native calls have returned.
            GC.KeepAlive(this);

            return true;
        }

        GC.KeepAlive(this);

        return false;
    }

    /// <summary>
    /// After this call Sink returns null.
    /// </summary>
    public void Unregister() => _sink = null;
}

internal sealed partial class LevelOrderStepwiseBarVM
{
    private IntPtr _callback;
    private IntPtr _context;
    private int _selected = -1;
    private int _count;
    private int _firstMovable;
    private bool _enabled = true;
    private readonly ICommand _moveToTop;
    private readonly ICommand _moveUp;
    private readonly ICommand _moveDown;
    private readonly ICommand _moveToBottom;

    public LevelOrderStepwiseBarVM(IntPtr callback, IntPtr context)
    {
        _callback = callback;
        _context = context;
        // Top and Up share canMoveUp, and Down and Bottom share canMoveDown, so each pair is
        // enabled together.
        _moveToTop = new CommandHandler(execTop, canMoveUp);
        _moveUp = new CommandHandler(execUp, canMoveUp);
        _moveDown = new CommandHandler(execDown, canMoveDown);
        _moveToBottom = new CommandHandler(execBottom, canMoveDown);
    }

    public ICommand MoveToTopCommand => _moveToTop;
    public ICommand MoveUpCommand => _moveUp;
    public ICommand MoveDownCommand => _moveDown;
    public ICommand MoveToBottomCommand => _moveToBottom;

    public void SetState(int selectedIndex, int count, int firstMovable, bool enabled)
    {
        _selected = selectedIndex;
        _count = count;
        _firstMovable = firstMovable;
        _enabled = enabled;
        // Asks CommandManager to raise RequerySuggested so command sources re-query the checks
        // below against the new values.
        CommandManager.InvalidateRequerySuggested();
    }

    /// <summary>
    /// Example with count 5 and firstMovable 1: selected 1 can only move down and selected 4 can
    /// only move up. With the defaults (selected -1, firstMovable 0, count 0), neither direction is
    /// allowed.
    /// </summary>
    private bool canMoveUp() =>
        _enabled && _selected > _firstMovable && _selected < _count;

    /// <summary>
    /// The last row (_count - 1) cannot move down, and the explicit check rejects the -1
    /// no-selection value.
    /// </summary>
    private bool canMoveDown() =>
        _enabled && _selected >= _firstMovable && _selected >= 0 && _selected < _count - 1;

    private void execTop(object _) => fire(0);

    private void execUp(object _) => fire(1);

    private void execDown(object _) => fire(2);

    private void execBottom(object _) => fire(3);

    /// <summary>
    /// Calls the native callback with the context it was given and the move code.
    /// </summary>
    private unsafe void fire(int code) =>
        ((delegate* unmanaged<IntPtr, int, void>)_callback)(_context, code);
}
