/*
 * Keeps registered WPF elements scaled to the DPI of their monitor by writing a ScaleTransform
 * into their layout. Attach puts a host into a shared static map at scale 1 and waits for Loaded.
 * There, when the process is per-monitor aware, the window procedure is hooked and the monitor's
 * DPI is stored, and the host is scaled from WPF's reported DPI to the stored value. Later changes
 * arrive as WM_DPICHANGED messages or display-settings events; each scales from the stored value
 * to the new one and stores it. The display-settings subscription exists only while the map holds
 * a host, and Unloaded drops the host and its hook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;

namespace UILib.Common
{
    public class DpiAwarenessHelper
    {
        [DllImport("USER32.dll")]
        public static extern IntPtr GetParent(IntPtr wnd);

        protected enum DpiType : int
        {
            Effective = 0,
            Angular = 1,
            Raw = 2
        }

        private enum WindowMessageCode : int
        {
            WM_DPICHANGED = 736
        }

        public enum ProcDpiAwareness : int
        {
            Unaware = 0,
            Aware = 1,
            /// <summary>
            /// DPI per monitor aware. This app checks for the DPI when it is created and adjusts the scale factor whenever the DPI changes. These applications are not automatically scaled by the system.
            /// </summary>
            PerMonitorAware = 2
        }

        [DllImport("SHCore.dll", CallingConvention = CallingConvention.StdCall)]
        protected static extern int GetProcessDpiAwareness(IntPtr h, ref ProcDpiAwareness dpiAwareness);

        [DllImport("USER32.dll", CallingConvention = CallingConvention.StdCall)]
        protected static extern bool IsProcessDpiAware();

        [DllImport("SHCore.dll", CallingConvention = CallingConvention.StdCall)]
        protected static extern int GetDpiForMonitor(IntPtr hMon, int dpiType, ref uint dpiX, ref uint dpiY);

        [DllImport("USER32.dll", CallingConvention = CallingConvention.StdCall)]
        protected static extern IntPtr MonitorFromWindow(IntPtr wnd, int flag);

        /// <summary>
        /// Last DPI scale applied to each host, where 1.0 stands for 96 DPI; one map is shared by
        /// all hosts.
        /// </summary>
        private static Dictionary<FrameworkElement, DpiScale> _hostsMap;

        private const int SUCCSESSFUL_RESULT = 0; // actually that's S_OK

        private const int MONITOR_DEFAULT_TO_NEAREST = 2;
        private const uint USER_DEFAULT_SCREEN_DPI = 96;


        /// <summary>
        /// Adding a host that is already in the map throws, as Dictionary.Add does for a duplicate
        /// key. The system event is subscribed just before the first host goes in.
        /// </summary>
        public static void Attach(FrameworkElement host)
        {
            host.Loaded += Host_Loaded;
            if (_hostsMap == null) _hostsMap = new Dictionary<FrameworkElement, DpiScale>();
            if (_hostsMap.Count == 0) Microsoft.Win32.SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;
            _hostsMap.Add(host, new DpiScale(1, 1));
        }

        private static void Host_Loaded(object sender, RoutedEventArgs e)
        {
            var host = sender as FrameworkElement;
            HwndSource hwndSource = (HwndSource)PresentationSource.FromVisual(host);
            // If the process is not per-monitor aware, the stored scale stays at 1 and no hook is
            // added.
            if (GetProcessDPIAwareness() == ProcDpiAwareness.PerMonitorAware)
            {
                hwndSource.AddHook(WindowProc_Hook);
                _hostsMap[host] = GetDPIForWindow(hwndSource.Handle);
            }
            DpiScale currentDpi = VisualTreeHelper.GetDpi(host);
            var previousDpi = _hostsMap[host];
            // Scales from WPF's own DPI to the stored one: WPF at 1.5 with a stored 1.5 changes
            // nothing, while WPF at 1.5 with a stored 1.0 gives a factor of about 0.667.
            UpdateHostScaleTransform(host, currentDpi, previousDpi);
            host.Unloaded += Host_Unloaded;
            // The handler removes itself, so this setup runs once per Attach.
            host.Loaded -= Host_Loaded;
        }

        private static void Host_Unloaded(object sender, RoutedEventArgs e)
        {
            var host = sender as FrameworkElement;
            HwndSource hwndSource = (HwndSource)PresentationSource.FromVisual(host);
            if (hwndSource != null) hwndSource.RemoveHook(WindowProc_Hook);
            host.Unloaded -= Host_Unloaded;
            _hostsMap.Remove(host);
            if (_hostsMap.Count == 0) Microsoft.Win32.SystemEvents.DisplaySettingsChanged -= SystemEvents_DisplaySettingsChanged;
        }

        private static void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            // The keys are copied because the loop writes into the map, which would break an
            // enumerator over its live key collection.
            var keys = _hostsMap.Keys.ToArray();

            foreach (var host in keys)
            {
                HwndSource hwndSource = (HwndSource)PresentationSource.FromVisual(host);
                // Hosts not currently shown in a window are skipped and keep their stored scale.
                if (hwndSource != null && hwndSource.Handle != IntPtr.Zero)
                {
                    DpiScale previousDpi = _hostsMap[host];
                    var currentDpi = GetDPIForWindow(hwndSource.Handle);
                    UpdateHostScaleTransform(host, previousDpi, currentDpi);
                    _hostsMap[host] = currentDpi;
                }
            }
        }

        private static FrameworkElement FindHostByHWND(IntPtr hwnd)
        {
            foreach (FrameworkElement element in _hostsMap.Keys)
            {
                HwndSource hwndSource = (HwndSource)PresentationSource.FromVisual(element);
                if (hwndSource != null && hwndSource.Handle == hwnd) return element;
            }

            return null;
        }

        public static IntPtr WindowProc_Hook(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam, ref bool handled)
        {
            WindowMessageCode messageCode = (WindowMessageCode)msg;
            switch (messageCode)
            {
                case WindowMessageCode.WM_DPICHANGED:
                    var host = FindHostByHWND(hwnd);
                    // A window whose host has left the map, as one unloaded out of its window,
                    // drops the hook that its Unloaded could not reach.
                    if (host == null) HwndSource.FromHwnd(hwnd)?.RemoveHook(WindowProc_Hook);
                    // The message's wparam carries the new X DPI in its low word and the Y DPI in
                    // its high word; 144 in both gives a scale of 1.5 in UpdateDPI.
                    double dpiX = (wparam.ToInt32() & 0xFFFF); // LOWORD
                    double dpiY = (wparam.ToInt32() >> 16); // HIWORD
                    UpdateDPI(host, dpiX, dpiY);
                    // Left unhandled so the message still reaches WPF's own processing; a null
                    // host makes UpdateDPI do nothing.
                    handled = false;
                    break;
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Acts only on hosts in the map and scales relative to the stored value; for example, 120
        /// DPI becomes 1.25, and from a stored 1.0 the factor is 1.25.
        /// </summary>
        public static void UpdateDPI(FrameworkElement host, double dpiX, double dpiY)
        {
            var messageDpi = new DpiScale(dpiX / USER_DEFAULT_SCREEN_DPI, dpiY / USER_DEFAULT_SCREEN_DPI);
            DpiScale storedDpi;
            if (host != null && _hostsMap.TryGetValue(host, out storedDpi))
            {
                UpdateHostScaleTransform(host, storedDpi, messageDpi);
                _hostsMap[host] = messageDpi;
            }
        }

        /// <summary>
        /// Tries the per-monitor query first. If it fails or its call throws, it falls back to the
        /// older system-wide check, and if that throws too, it reports Unaware.
        /// </summary>
        public static ProcDpiAwareness GetProcessDPIAwareness()
        {
            ProcDpiAwareness result = ProcDpiAwareness.Unaware;

            try
            {
                using var process = System.Diagnostics.Process.GetCurrentProcess();
                if (GetProcessDpiAwareness(process.Handle, ref result) != SUCCSESSFUL_RESULT) throw new Exception("Cannot get the process DPI");
            }
            catch
            {
                try
                {
                    result = IsProcessDpiAware() ? ProcDpiAwareness.Aware : ProcDpiAwareness.Unaware;
                }
                catch
                {
                }
            }

            return result;
        }

        private static void UpdateHostScaleTransform(FrameworkElement host, DpiScale fromDPI, DpiScale toDPI)
        {
            // Equal scales return at once. Otherwise the factor is target over source, multiplied
            // into any ScaleTransform already present: going from 1.0 to 1.5 gives 1.5, and moving
            // back to 1.0 gives 0.667, which returns a 1.5 transform to 1.0.
            if (fromDPI.DpiScaleX != toDPI.DpiScaleX || fromDPI.DpiScaleY != toDPI.DpiScaleY)
            {
                var scaleFactorX = toDPI.DpiScaleX / fromDPI.DpiScaleX;
                var scaleFactorY = toDPI.DpiScaleY / fromDPI.DpiScaleY;

                // For a window, the transform goes on its Content, which has to be a
                // FrameworkElement, and the window's Width and Height are scaled by the same
                // factor once the dispatcher is idle.
                if (host is Window)
                {
                    var windowHost = (Window)host;
                    double targetScaleX = scaleFactorX;
                    double targetScaleY = scaleFactorY;

                    if ((windowHost.Content as FrameworkElement).LayoutTransform != null)
                    {
                        var scaleTransform = (windowHost.Content as FrameworkElement).LayoutTransform as ScaleTransform;

                        if (scaleTransform != null)
                        {
                            targetScaleX *= scaleTransform.ScaleX;
                            targetScaleY *= scaleTransform.ScaleY;
                        }
                    }

                    (windowHost.Content as FrameworkElement).LayoutTransform = new ScaleTransform(targetScaleX, targetScaleY);

                    windowHost.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        windowHost.Width *= scaleFactorX;
                        windowHost.Height *= scaleFactorY;
                        windowHost.InvalidateMeasure();
                        windowHost.UpdateLayout();
                    }), DispatcherPriority.ApplicationIdle);
                }
                else
                {
                    // Only a ScaleTransform is composed; any other layout transform is replaced.
                    if (host.LayoutTransform is ScaleTransform scaleTransform)
                    {
                        scaleFactorX *= scaleTransform.ScaleX;
                        scaleFactorY *= scaleTransform.ScaleY;
                    }

                    host.LayoutTransform = new ScaleTransform(scaleFactorX, scaleFactorY);
                }
            }
        }

        private static DpiScale GetDPIForWindow(IntPtr hwnd)
        {
            uint dpiX = USER_DEFAULT_SCREEN_DPI;
            uint dpiY = USER_DEFAULT_SCREEN_DPI;

            const int monitorType = (int)DpiType.Effective;
            // Uses the monitor nearest to the window and its effective DPI. If the query fails, 96
            // is used, giving a scale of 1; 168 would give 1.75.
            IntPtr hMonitor = MonitorFromWindow(hwnd, MONITOR_DEFAULT_TO_NEAREST);

            if (GetDpiForMonitor(hMonitor, monitorType, ref dpiX, ref dpiY) != SUCCSESSFUL_RESULT)
            {
                dpiX = dpiY = USER_DEFAULT_SCREEN_DPI;
            }

            return new DpiScale((double)dpiX / USER_DEFAULT_SCREEN_DPI, (double)dpiY / USER_DEFAULT_SCREEN_DPI);
        }

        /// <summary>
        /// Ratio of the monitor's DPI to the DPI WPF uses for the visual; for example, monitor 1.5
        /// over WPF 1.0 gives 1.5. The visual must be shown in an HwndSource.
        /// </summary>
        public static DpiScale GetScaleToMonitor(Visual visual)
        {
            DpiScale monitorDpi = GetDPIForWindow(((HwndSource)PresentationSource.FromVisual(visual)).Handle);
            DpiScale currentDPI = VisualTreeHelper.GetDpi(visual);

            return new DpiScale(monitorDpi.DpiScaleX / currentDPI.DpiScaleX,
                                monitorDpi.DpiScaleY / currentDPI.DpiScaleY);
        }
    }
}
