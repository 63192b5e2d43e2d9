using System.Runtime.InteropServices;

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
}
