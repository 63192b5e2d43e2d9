/*
 * Fits a WPF reorder bar hosted in a native child window into the surrounding dialog.
 * StepwiseIslandHook intercepts Tab key-down messages and first lets the bar move focus within
 * itself. When the bar cannot, the hook moves focus to the previous or next tab stop of the root
 * window. IslandFitAfterLayout resizes the native window to the bar on every SizeChanged between
 * Subscribe and Unsubscribe.
 */
using System;
using System.Windows;
using System.Windows.Input;
using UILib;
using UILib.Controls;
using static NativeMethods;

internal sealed unsafe class StepwiseIslandHook
{
    private readonly LevelOrderStepwiseBar _bar;
    private readonly IntPtr _island;

    public StepwiseIslandHook(LevelOrderStepwiseBar bar, HWND__* island)
    {
        _bar = bar;
        _island = new IntPtr(island);
    }

    private const int WM_KEYDOWN = 0x0100;
    private const int VK_TAB = 0x09;

    /// <summary>
    /// HwndSource hook of the island: Tab and Shift+Tab move through the bar and leave it past
    /// either end.
    /// </summary>
    public IntPtr Hook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
    {
        if (msg == WM_KEYDOWN && (int)wParam == VK_TAB)
        {
            // Shift held during Tab means backward, both inside the bar and when leaving it.
            var previous = (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
            if (!_bar.TryMoveTab(previous))
                LeaveIsland(previous);
            // Tab is marked handled in every case, including when focus stays where it is.
            handled = true;
        }

        return IntPtr.Zero;
    }

    private void LeaveIsland(bool previous)
    {
        var island = (HWND__*)_island.ToPointer();
        if (island == null || IsWindow(island) == 0)
        {
            GC.KeepAlive(this);
            return;
        }

        var owner = GetAncestor(island, GA_ROOT);
        var next = GetNextDlgTabItem(owner, island, previous ? 1 : 0);
        if (next != null && next != island)
            SetFocus(next);

        GC.KeepAlive(this);
    }
}

internal sealed unsafe class IslandFitAfterLayout
{
    private readonly IntPtr _island;
    private readonly LevelOrderStepwiseBar _bar;
    private SizeChangedEventHandler _sizeHandler;

    public IslandFitAfterLayout(HWND__* island, LevelOrderStepwiseBar bar)
    {
        _island = new IntPtr(island);
        _bar = bar;
    }

    public void Subscribe()
    {
        if (_bar == null)
            return;

        // The delegate is stored so that Unsubscribe can detach this same instance.
        _sizeHandler = (_, __) => Apply();
        _bar.SizeChanged += _sizeHandler;
    }

    public void Unsubscribe()
    {
        if (_bar == null || _sizeHandler == null)
            return;

        _bar.SizeChanged -= _sizeHandler;
        _sizeHandler = null;
    }

    public void Apply()
    {
        // The bar's device-independent size is scaled by its DPI and rounded up; for example, a
        // width of 200 at scale 1.5 becomes 300 pixels, while position and z-order stay unchanged.
        NativeMethods.ApplyLevelOrderStepwiseIslandLayout((HWND__*)_island.ToPointer(), _bar);
        GC.KeepAlive(this);
    }
}
