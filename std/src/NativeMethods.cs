using System;
using System.Runtime.InteropServices;
using System.Windows.Media;

internal static unsafe partial class NativeMethods
{
    /// <summary>
    /// GetAncestor flag that walks to the top-level window, used as the dialog whose tab order is
    /// searched.
    /// </summary>
    internal const uint GA_ROOT = 2;

    [DllImport("user32.dll")]
    internal static extern int IsWindow(HWND__* hWnd);

    [DllImport("user32.dll")]
    internal static extern HWND__* GetAncestor(HWND__* hwnd, uint gaFlags);

    [DllImport("user32.dll")]
    internal static extern HWND__* GetNextDlgTabItem(HWND__* hDlg, HWND__* hCtl, int bPrevious);

    [DllImport("user32.dll")]
    internal static extern HWND__* SetFocus(HWND__* hWnd);

    /// <summary>
    /// SetWindowPos flags that keep the window's place and z-order, so only its size changes.
    /// </summary>
    internal const uint SWP_NOMOVE = 0x0002;
    internal const uint SWP_NOZORDER = 0x0004;

    [DllImport("user32.dll")]
    internal static extern int SetWindowPos(HWND__* hWnd, HWND__* hWndInsertAfter, int x, int y, int cx, int cy, uint uFlags);

    /// <summary>
    /// Sizes the island window to the bar, turning its device-independent size into pixels.
    /// </summary>
    internal static void ApplyLevelOrderStepwiseIslandLayout(HWND__* island, UILib.Controls.LevelOrderStepwiseBar bar)
    {
        var dpi = VisualTreeHelper.GetDpi(bar);
        SetWindowPos(island, null, 0, 0, (int)Math.Ceiling(bar.ActualWidth * dpi.DpiScaleX),
            (int)Math.Ceiling(bar.ActualHeight * dpi.DpiScaleY), SWP_NOMOVE | SWP_NOZORDER);
    }
}
