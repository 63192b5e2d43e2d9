/*
 * Lets a native host show UILib controls in child windows of its own windows and drive them
 * through plain functions. Each install creates an HwndSource around the control and returns a
 * handle. Inspector and variables-control handles are native memory holding GCHandle values. The
 * level-order bar's handle is a GCHandle pointer itself. The notification entry points read the
 * HwndSource back through the handle and act on its root visual, and the uninstall entry points
 * clear the view models and free the handles. The colour dialog function pointer set by the host
 * lives in a static field and is called whenever a colour picker raises its request, until
 * BridgeClr_Quit. The deleting destructors all call a Destroy first and free the storage only when
 * bit 0 of flags is set.
 */
using System;
using System.Globalization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using StepwiseIsland = (System.Windows.Interop.HwndSource Source, LevelOrderStepwiseBarVM ViewModel, StepwiseIslandHook Hook, DialogIslandKeyboardSite Site, IslandFitAfterLayout Fit);

/// <summary>
/// The bridge's entry points, which the native host calls, the installs that they imply, and the
/// functions of the native module that they and the view models call.
/// </summary>
internal unsafe partial class Module1
{
    /// <summary>
    /// Runs Destroy on the contents, then frees the 16-byte storage only when bit 0 of flags is
    /// set. With flags 1 the memory is deleted; with flags 0 the caller keeps it. The pointer is
    /// returned in both cases.
    /// </summary>
    internal static unsafe void* DeletingDestructor(std.AztHandle* self, uint flags)
    {
        Destroy(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 16ul);
        }
        return self;
    }

    /// <summary>
    /// Treats the same memory as a BdaHandle, so both handle types go through that one teardown.
    /// </summary>
    internal static unsafe void Destroy(std.AztHandle* self)
    {
        Destroy((std.BdaHandle*)self);
    }

    /// <summary>
    /// Reads the handle's first pointer-sized field as the data pointer. There is no null check, so
    /// self must point at a live handle.
    /// </summary>
    internal static unsafe beg* GetDataPointer(std.BdaHandle* self) {
        return *(beg**) self;
    }

    /// <summary>
    /// Treats the node's memory as a bhr and destroys it; the BhdHandle deleting destructor below
    /// calls this instead of a Destroy overload.
    /// </summary>
    internal unsafe static void DestroyLegendNode(std.BhdHandle* _Struct)
    {
        Destroy((std.bhr*)_Struct);
    }

    /// <summary>
    /// Same destroy then optional free pattern as the other deleting destructors, with Destroy
    /// releasing the contents.
    /// </summary>
    internal static unsafe void* DeletingDestructor(std.BarNative* self, uint flags)
    {
        Destroy(self);
        if ((flags & 1u) != 0u)
        {
            // The freed size is 16 bytes, matching the other deleting destructors.
            delete(self, 16uL);
        }
        return self;
    }

    /// <summary>
    /// Forwards to the CboBase teardown over the same memory.
    /// </summary>
    internal static unsafe void Destroy(std.BgwHandle* self)
    {
        Destroy((std.CboBase*)self);
    }

    /// <summary>
    /// Forwards to the cgd teardown over the same memory; the BpvHandle deleting destructor relies
    /// on this.
    /// </summary>
    internal static unsafe void Destroy(std.BpvHandle* self)
    {
        Destroy((std.cgd*)self);
    }

    internal static unsafe void* DeletingDestructor(std.ErrorBarNative* self, uint flags) {
        Destroy(self);
        if ((flags & 1u) != 0u) {
            delete(self, 16ul);
        }
        return self;
    }

    internal static unsafe void* DeletingDestructor(std.BqcHandle* self, uint flags) {
        Destroy(self);
        if ((flags & 1u) != 0u) {
            delete(self, 16ul);
        }
        return self;
    }

    internal static unsafe void* DeletingDestructor(std.BgtHandle* self, uint flags) {
        Destroy(self);
        if ((flags & 1u) != 0u) {
            delete(self, 16ul);
        }
        return self;
    }

    internal static unsafe void* DeletingDestructor(std.BpzHandle* self, uint flags) {
        Destroy(self);
        if ((flags & 1u) != 0u) {
            delete(self, 16ul);
        }
        return self;
    }

    internal static unsafe void* DeletingDestructor(std.SummaryLineNative* self, uint flags) {
        Destroy(self);
        if ((flags & 1u) != 0u) {
            delete(self, 16ul);
        }
        return self;
    }

    internal static unsafe void* DeletingDestructor(std.SummarySymbolNative* self, uint flags) {
        Destroy(self);
        if ((flags & 1u) != 0u) {
            delete(self, 16ul);
        }
        return self;
    }

    internal static unsafe void* DeletingDestructor(std.BpvHandle* self, uint flags) {
        Destroy(self);
        if ((flags & 1u) != 0u) {
            delete(self, 16ul);
        }
        return self;
    }

    internal static unsafe void* DeletingDestructor(std.BteHandle* self, uint flags) {
        Destroy(self);
        if ((flags & 1u) != 0u) {
            delete(self, 16ul);
        }
        return self;
    }

    internal static unsafe void* DeletingDestructor(std.BgwHandle* self, uint flags) {
        Destroy(self);
        if ((flags & 1u) != 0u) {
            delete(self, 16ul);
        }
        return self;
    }

    /// <summary>
    /// Forwards to the cvw teardown over the same memory.
    /// </summary>
    internal static unsafe void Destroy(std.BteHandle* self) {
        Destroy((std.cvw*) self);
    }

    /// <summary>
    /// Same pattern as the others; the int mask 1 tests the same bit 0 as 1u.
    /// </summary>
    internal static void* DeletingDestructor(std.BqbHandle* block, uint flags)
    {
        Destroy(block);
        if ((flags & 1) != 0)
            delete(block, 16ul);
        return block;
    }

    internal static void* DeletingDestructor(std.BpyHandle* handle, uint flags)
    {
        Destroy(handle);
        if ((flags & 1u) != 0u)
            delete(handle, 16ul);
        return handle;
    }

    /// <summary>
    /// Forwards to the DndHandle teardown over the same memory.
    /// </summary>
    internal static void Destroy(std.BpyHandle* handle)
    {
        Destroy((DndHandle*)handle);
    }

    internal static void* DeletingDestructor(std.BqgHandle* handle, uint flags)
    {
        Destroy(handle);
        if ((flags & 1u) != 0u)
            delete(handle, 16ul);
        return handle;
    }

    /// <summary>
    /// Forwards to the DquHandle teardown over the same memory.
    /// </summary>
    internal static void Destroy(std.BqgHandle* handle)
    {
        Destroy((std.DquHandle*)handle);
    }

    /// <summary>
    /// The settings handle's first field is read as the ITextSettings pointer. No ownership changes
    /// hands, so the caller must not free it through this result.
    /// </summary>
    internal static Core.ITextSettings* GetTextSettings(std.DquHandle* settings)
    {
        return *(Core.ITextSettings**)settings;
    }

    /// <summary>
    /// Uses DestroyLegendNode for the contents rather than a Destroy overload, then follows the
    /// usual free-on-bit-0 rule.
    /// </summary>
    internal static void* DeletingDestructor(std.BhdHandle* handle, uint flags)
    {
        DestroyLegendNode(handle);
        if ((flags & 1u) != 0u)
            delete(handle, 16ul);
        return handle;
    }

    /// <summary>
    /// The example host calls this first, after creating the WPF Application and before any other
    /// entry point.
    /// </summary>
    internal static void BridgeClr_Init()
    {
        UILib.Loader.InitializeUI();
    }

    /// <summary>
    /// Both cultures are set on the calling thread only. The host must call this on the thread that
    /// later creates the panels, so their formatting and resources follow it.
    /// </summary>
    internal static unsafe void BridgeClr_InitLocalization(char* cultureString)
    {
        CultureInfo culture = new CultureInfo(new string(cultureString));
        Thread.CurrentThread.CurrentCulture = culture;
        Thread.CurrentThread.CurrentUICulture = culture;
    }

    /// <summary>
    /// A null pointer is ignored and leaves the current folder in place.
    /// </summary>
    internal static unsafe void BridgeClr_SetApplicationDataFolder(char* v)
    {
        if (v != null)
        {
            UILib.Settings.ApplicationDataFolder = new string(v);
        }
    }

    /// <summary>
    /// Ids 203, 204 and 205 map to Cut, Copy and Paste, the same ids the example's Edit menu sends.
    /// The answer is 1 or 0 for the native caller. The answer is 0 when nothing has keyboard focus
    /// or the id is any other value.
    /// </summary>
    internal static int BridgeClr_CanExucuteCommand(int idCmd)
    {
        IInputElement focused = Keyboard.FocusedElement;
        if (focused != null)
        {
            switch (idCmd)
            {
                case 203:
                    return ApplicationCommands.Cut.CanExecute(null, focused) ? 1 : 0;
                case 204:
                    return ApplicationCommands.Copy.CanExecute(null, focused) ? 1 : 0;
                case 205:
                    return ApplicationCommands.Paste.CanExecute(null, focused) ? 1 : 0;
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns 1 only when the command could run and was executed from the focused element. A
    /// command that is disabled, an unknown id, or no focus all give 0.
    /// </summary>
    internal static int BridgeClr_ExucuteCommand(int idCmd)
    {
        IInputElement focused = Keyboard.FocusedElement;
        if (focused != null)
        {
            switch (idCmd)
            {
                case 203:
                    if (ApplicationCommands.Cut.CanExecute(null, focused))
                    {
                        ApplicationCommands.Cut.Execute(null, focused);
                        return 1;
                    }
                    break;
                case 204:
                    if (ApplicationCommands.Copy.CanExecute(null, focused))
                    {
                        ApplicationCommands.Copy.Execute(null, focused);
                        return 1;
                    }
                    break;
                case 205:
                    if (ApplicationCommands.Paste.CanExecute(null, focused))
                    {
                        ApplicationCommands.Paste.Execute(null, focused);
                        return 1;
                    }
                    break;
            }
        }
        return 0;
    }

    /// <summary>
    /// A window counts as WPF when HwndSource.FromHwnd finds a source for it in this process. The
    /// example's FitChild uses this to resize only the UILib child window inside each panel.
    /// </summary>
    internal static unsafe int BridgeClr_IsWPFWindow(WindowHandle* hW)
    {
        if (hW == null)
        {
            return 0;
        }
        IntPtr handle = (IntPtr)(void*)hW;
        HwndSource source = HwndSource.FromHwnd(handle);
        return source != null ? 1 : 0;
    }

    /// <summary>
    /// The host clears the list and then adds each name. The order of the FontNameAdd calls fixes
    /// the indices that FontFamilyIndexConverter maps to and from.
    /// </summary>
    internal static void BridgeClr_FontNamesClear()
    {
        UILib.Resources.FontNamesClear();
    }

    internal static unsafe void BridgeClr_FontNameAdd(char* name)
    {
        UILib.Resources.FontNameAdd(new string(name));
    }

    /// <summary>
    /// Zeroing the pointer and removing the handler stops colour pickers from reaching the host.
    /// The removal matches because a delegate built from the same static method compares equal to
    /// the one added.
    /// </summary>
    internal static unsafe void BridgeClr_Quit()
    {
        gColorDialogRequestFunc = 0L;
        UILib.Controls.ColorPicker.ColorDialogRequest -= new EventHandler<System.Windows.Media.Color>(BridgeClr_ColorDialogRequestHandler);
    }

    internal static unsafe void BridgeClr_UninstallVariablesControl(void** variablesControl)
    {
        // Reads the handle from the caller's variable without clearing it, so the caller must not
        // use that variable after this call.
        var variablesControlHandle = (VarialesControlHandle*)*(long*)variablesControl;
        if (variablesControlHandle != null)
        {
            // The window's GCHandle is in the first 8 bytes, so the handle can be read like an
            // inspector handle.
            var variableAssignmentControl = (UILib.Controls.VariableAssignmentControl)ReadHwndSourceHandle((InspectorHandle*)variablesControlHandle).RootVisual;
            if (variableAssignmentControl != null)
            {
                // Marks the control and drops its DataContext so its bindings let go of the view
                // model before the handle is freed.
                variableAssignmentControl.Tag = "0xcdcdcdcd Variables Control Uninstalled";
                variableAssignmentControl.DataContext = null;
            }
            // Flag 1 frees the 16-byte block after both GCHandles in it are released.
            FreeVariablesControlHandle(variablesControlHandle, 1);
        }
    }
    /// <summary>
    /// Destroys the handle's contents. Its storage is deleted only when bit 0 of flags is set, so
    /// callers passing 0 keep ownership of the memory. The pointer is returned either way.
    /// </summary>
    internal static unsafe void* FreeVariablesControlHandle(VarialesControlHandle* handle, uint flags)
    {
        DestroyVariablesControlHandle(handle);
        if ((flags & 1) != 0)
        {
            delete(handle, 16ul);
        }
        return handle;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ViewModelHandle* SetViewModelInHandle(ViewModelHandle* self, UILib.ViewModels.VariablesControlViewModel t)
    {
        // The slot's 8 bytes hold a GCHandle as a long; only its target is replaced, so the handle
        // itself stays the same.
        var g = GCHandle.FromIntPtr((IntPtr)(*(long*)self));
        g.Target = t;
        return self;
    }
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeViewModelHandle(ViewModelHandle* self)
    {
        // Zeroing the slot after Free leaves 0 behind rather than a freed handle value.
        var g = GCHandle.FromIntPtr((IntPtr)(*(long*)self));
        g.Free();
        *(long*)self = 0;
    }
    [System.Security.SecuritySafeCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ViewModelHandle* AllocateViewModelHandle(ViewModelHandle* self)
    {
        *(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
        return self;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHwndSourceHandle(InspectorHandle* self)
    {
        // Same free-then-zero rule as the view model slot.
        var g = GCHandle.FromIntPtr((IntPtr)(*(long*)self));
        g.Free();
        *(long*)self = 0;
    }
    /// <summary>
    /// The normal GCHandle keeps the HwndSource reachable while only native code holds the handle.
    /// </summary>
    internal static unsafe InspectorHandle* AllocateHwndSourceHandle(InspectorHandle* self, HwndSource t)
    {
        *(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt64();
        return self;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe HwndSource ReadHwndSourceHandle(InspectorHandle* self)
    {
        // Throws if the slot has already been freed and zeroed, so every reader needs a handle
        // that is still installed.
        var g = GCHandle.FromIntPtr((IntPtr)(*(long*)self));
        return (HwndSource)g.Target;
    }

    internal unsafe static void BridgeClr_NotifyInspectorDpiChanged(void* inspector, int newDPI)
    {
        // The root visual is cast to InspectorPanel, so this is only for handles returned by
        // BridgeClr_InstallInspectorPanel.
        HwndSource hwndSource = ReadHwndSourceHandle((InspectorHandle*)inspector);
        var inspectorPanel = (UILib.Inspector.InspectorPanel)hwndSource.RootVisual;
        if (inspectorPanel != null)
        {
            inspectorPanel.HandleDpiChange(newDPI);
        }
    }

    /// <summary>
    /// Only stores the flag on the panel.
    /// </summary>
    internal unsafe static void BridgeClr_SetTextFormattingAllowed(void* inspector, [MarshalAs(UnmanagedType.U1)] bool isAllowed)
    {
        var inspectorPanel = (UILib.Inspector.InspectorPanel)ReadHwndSourceHandle((InspectorHandle*)inspector).RootVisual;
        if (inspectorPanel != null)
        {
            inspectorPanel.IsTextFormattingAllowed = isAllowed;
        }
    }

    internal unsafe static void BridgeClr_SetFocusedElement(void* inspector, sbyte* elementName)
    {
        var inspectorPanel = (UILib.Inspector.InspectorPanel)ReadHwndSourceHandle((InspectorHandle*)inspector).RootVisual;
        // A null name is ignored. A name that matches no element in the panel's visual tree
        // focuses nothing.
        if (inspectorPanel != null && elementName != null)
        {
            string focusKey = new string(elementName);
            inspectorPanel.SetFocusToPanel(focusKey);
        }
    }

    /// <summary>
    /// The example host sends true on its window's ResizeBegin and false on ResizeEnd.
    /// </summary>
    internal unsafe static void BridgeClr_NotifyInspectorResizeMove(void* inspector, [MarshalAs(UnmanagedType.U1)] bool bStart)
    {
        HwndSource hwndSource = ReadHwndSourceHandle((InspectorHandle*)inspector);
        var inspectorPanel = (UILib.Inspector.InspectorPanel)hwndSource.RootVisual;
        if (inspectorPanel != null)
        {
            inspectorPanel.HandleResizeMove(bStart);
        }
    }

    internal unsafe static void BridgeClr_UninstallInspectorPanel(void** inspector)
    {
        // The caller's pointer is read but not cleared.
        InspectorHandle* handle = (InspectorHandle*)*inspector;
        if (handle != null)
        {
            HwndSource hwndSource = ReadHwndSourceHandle(handle);
            if (hwndSource != null)
            {
                var inspectorPanel = (UILib.Inspector.InspectorPanel)hwndSource.RootVisual;
                // The marker is the same literal that AsyncSetupInspectorDataContext compares
                // against. A data-context setup still waiting in the dispatcher then skips this
                // panel.
                inspectorPanel.Tag = "0xcdcdcdcd Inspector Uninstalled";
                var baseViewModel = (BaseViewModel)inspectorPanel.DataContext;
                if (baseViewModel != null)
                {
                    // DataContext is cleared before Unload and Dispose, so bindings detach before
                    // the view model is torn down.
                    inspectorPanel.DataContext = null;
                    baseViewModel.Unload();
                    baseViewModel.Dispose();
                }
                hwndSource.RootVisual = null;
            }
            // Flag 1 deletes the 8-byte handle after its GCHandle is freed.
            DeleteInspectorHandle(handle, 1u);
        }
    }

    internal unsafe static void* DeleteInspectorHandle(InspectorHandle* handle, uint flags)
    {
        // Inspector handles are 8 bytes, one GCHandle; the variables control's 16-byte handle goes
        // through FreeVariablesControlHandle instead.
        FreeHwndSourceHandle(handle);
        if ((flags & 1) != 0)
        {
            delete(handle, 8uL);
        }
        return handle;
    }

    internal static unsafe void BridgeClr_UninstallTestPanel(void** ppchwnd)
    {
        InspectorHandle* panel = *(InspectorHandle**)ppchwnd;
        if (panel != null)
        {
            HwndSource hwndSource = ReadHwndSourceHandle(panel);
            if (hwndSource != null)
            {
                // Any UserControl root is accepted here, not just an InspectorPanel. Unlike the
                // inspector uninstall, this one also disposes the HwndSource.
                var root = hwndSource.RootVisual as UserControl;
                if (root != null)
                {
                    var baseViewModel = (BaseViewModel)root.DataContext;
                    if (baseViewModel != null)
                    {
                        root.DataContext = null;
                        baseViewModel.Unload();
                        baseViewModel.Dispose();
                    }

                    hwndSource.RootVisual = null;
                    hwndSource.Dispose();
                }
            }

            DeleteInspectorHandle(panel, 1u);
        }
    }

    internal static unsafe int BridgeClr_TranlateMessages(void* _panel, WindowHandle* hW, uint uMsg, ulong wParam, long lParam)
    {
        if (_panel != null)
        {
            HwndSource hwndSource = ReadHwndSourceHandle((InspectorHandle*)_panel);
            if (hwndSource != null)
            {
                // 256 is WM_KEYDOWN. The key goes to WPF's accelerator handling, and 1 tells the
                // host that WPF handled it.
                if (uMsg == 256)
                {
                    MSG msg = default(MSG);
                    msg.hwnd = (nint)hW;
                    msg.message = (int)uMsg;
                    // wParam and lParam are narrowed through int before being widened to nint.
                    msg.wParam = (nint)(int)wParam;
                    msg.lParam = (nint)(int)lParam;
                    msg.pt_x = 0;
                    msg.pt_y = 0;
                    return ((IKeyboardInputSink)hwndSource).TranslateAccelerator(ref msg, ModifierKeys.None) ? 1 : 0;
                }

                // 258 is WM_CHAR, handed to TranslateChar the same way. Any other message, a null
                // panel or a freed source gives 0.
                if (uMsg == 258)
                {
                    MSG msg = default(MSG);
                    msg.hwnd = (nint)hW;
                    msg.message = (int)uMsg;
                    msg.wParam = (nint)(int)wParam;
                    msg.lParam = (nint)(int)lParam;
                    msg.pt_x = 0;
                    msg.pt_y = 0;
                    return ((IKeyboardInputSink)hwndSource).TranslateChar(ref msg, ModifierKeys.None) ? 1 : 0;
                }
            }
        }

        return 0;
    }

    /// <summary>
    /// The host's colour dialog function: it takes the starting colour as ARGB and returns the
    /// chosen one, or the starting one when the dialog is cancelled. Zero when none is set.
    /// </summary>
    internal static long gColorDialogRequestFunc;

    /// <summary>
    /// Keeps the host's colour dialog function and lets it answer the colour pickers' requests
    /// until BridgeClr_Quit.
    /// </summary>
    internal static void BridgeClr_SetColorDialogRequestFunc(long colorDialogRequestFunc)
    {
        // The value is an unmanaged function pointer stored as a long; the handler casts it back
        // to take and return ARGB as uint.
        gColorDialogRequestFunc = colorDialogRequestFunc;
        UILib.Controls.ColorPicker.ColorDialogRequest += new EventHandler<System.Windows.Media.Color>(BridgeClr_ColorDialogRequestHandler);
    }

    /// <summary>
    /// Asks the host's colour dialog for a colour, starting from the one the picker sends, and
    /// gives the answer to the picker.
    /// </summary>
    internal static void BridgeClr_ColorDialogRequestHandler(object sender, System.Windows.Media.Color color)
    {
        // Packs the colour as ARGB, so A=255, R=16, G=32, B=48 gives 0xFF102030; the shift of 255
        // by 24 turns negative as int, and the uint cast restores the bits. The call blocks until
        // the host's dialog returns.
        var colorDialogRequest = (delegate* unmanaged<uint, uint>)gColorDialogRequestFunc;
        ((UILib.Controls.ColorPicker)sender).ColorARGB = colorDialogRequest((uint)(color.A << 24 | color.R << 16 | color.G << 8 | color.B));
    }

    /// <summary>
    /// Standard Win32 style bits. Only the level-order bar adds WS_TABSTOP, so dialog tabbing can
    /// stop on it.
    /// </summary>
    private const int WS_CHILD = 0x40000000;
    private const int WS_VISIBLE = 0x10000000;
    private const int WS_TABSTOP = 0x00010000;

    /// <summary>
    /// A child window of the host's window that shows rootVisual. The host places and sizes it.
    /// </summary>
    private static HwndSource CreateChildHwndSource(WindowHandle* hW, System.Windows.Media.Visual rootVisual, int windowStyle)
    {
        // The window is created with no position or size of its own; the host sizes it, as the
        // example's FitChild does.
        return new HwndSource(new HwndSourceParameters("UILib") { ParentWindow = (IntPtr)hW, WindowStyle = windowStyle }) { RootVisual = rootVisual };
    }

    /// <summary>
    /// Shows an inspector on the view model in a child window of hW. Returns the 8-byte handle
    /// that the inspector's notifications take and BridgeClr_UninstallInspectorPanel frees. A
    /// SheetViewModel is set again through AsyncSetupInspectorDataContext once the panel is laid
    /// out, so that its transform editor is there when onAttachedAsDataContext runs.
    /// </summary>
    internal static void* BridgeClr_InstallInspectorPanel(WindowHandle* hW, BaseViewModel viewModel)
    {
        var inspectorPanel = new UILib.Inspector.InspectorPanel { DataContext = viewModel };
        if (viewModel is SheetViewModel sheetViewModel)
            inspectorPanel.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded,
                () => AsyncSetupInspectorDataContext(inspectorPanel, sheetViewModel));
        // The 8 bytes from NativeMemory.Alloc hold only the GCHandle to the HwndSource.
        return AllocateHwndSourceHandle((InspectorHandle*)NativeMemory.Alloc(8), CreateChildHwndSource(hW, inspectorPanel, WS_CHILD | WS_VISIBLE));
    }

    [HandleProcessCorruptedStateExceptions]
    internal static int AsyncSetupInspectorDataContext(UILib.Inspector.InspectorPanel inspector, SheetViewModel context)
    {
        // Skips a panel that was uninstalled before the dispatcher got to this call.
        if (inspector.Tag == null || inspector.Tag != "0xcdcdcdcd Inspector Uninstalled")
        {
            try
            {
                // The same view model is set again after layout. If onAttachedAsDataContext
                // throws, the DataContext is cleared so the panel is not left bound to a partly
                // attached model. The result is always 0.
                inspector.DataContext = context;
                context.onAttachedAsDataContext();
            }
            catch
            {
                inspector.DataContext = null;
            }
        }
        return 0;
    }

    /// <summary>
    /// Shows a variables control on the view model in a child window of hW. Returns the 16-byte
    /// handle, holding the window and then the view model, that BridgeClr_UninstallVariablesControl
    /// frees.
    /// </summary>
    internal static void* BridgeClr_InstallVariablesControl(WindowHandle* hW, UILib.ViewModels.VariablesControlViewModel viewModel)
    {
        var variablesControl = new UILib.Controls.VariableAssignmentControl { DataContext = viewModel };
        // Layout: the window's GCHandle in the first 8 bytes, the view model's in the slot after
        // it.
        var handle = (VarialesControlHandle*)NativeMemory.Alloc(16);
        AllocateHwndSourceHandle((InspectorHandle*)handle, CreateChildHwndSource(hW, variablesControl, WS_CHILD | WS_VISIBLE));
        // Adding 1 to the ViewModelHandle pointer steps past the first slot to the view model's.
        SetViewModelInHandle(AllocateViewModelHandle((ViewModelHandle*)handle + 1), viewModel);
        return handle;
    }

    /// <summary>
    /// Frees what the variables control's handle holds: its window's handle and its view model's.
    /// </summary>
    internal static void DestroyVariablesControlHandle(VarialesControlHandle* _Ptr)
    {
        // Releases the two slots in the order the install filled them.
        FreeHwndSourceHandle((InspectorHandle*)_Ptr);
        FreeViewModelHandle((ViewModelHandle*)_Ptr + 1);
    }

    /// <summary>
    /// Puts a level-order bar into a child window of the host's dialog; its commands call the
    /// host's callback with the context. Tab past the bar's ends moves to the dialog's next
    /// control, and the window follows the bar's size. Returns the handle that
    /// BridgeClr_SetLevelOrderStepwiseBarState and BridgeClr_UninstallLevelOrderStepwiseBar take.
    /// </summary>
    internal static void* BridgeClr_InstallLevelOrderStepwiseBar(WindowHandle* hDlg, IntPtr callback, IntPtr context)
    {
        // The view model keeps the host's callback and context; the bar's four move commands are
        // taken from it.
        var viewModel = new LevelOrderStepwiseBarVM(callback, context);
        var bar = new UILib.Controls.LevelOrderStepwiseBar
        {
            MoveToTopCommand = viewModel.MoveToTopCommand,
            MoveUpCommand = viewModel.MoveUpCommand,
            MoveDownCommand = viewModel.MoveDownCommand,
            MoveToBottomCommand = viewModel.MoveToBottomCommand,
        };
        var source = CreateChildHwndSource(hDlg, bar, WS_CHILD | WS_VISIBLE | WS_TABSTOP);
        // The bar is measured by its content, so that the fit can size the island to it.
        source.SizeToContent = SizeToContent.WidthAndHeight;
        var island = (HWND__*)source.Handle;
        // The site's window is used for tabbing out of the island into the dialog's next control.
        var site = new DialogIslandKeyboardSite(island, source);
        ((IKeyboardInputSink)source).KeyboardInputSite = site;
        var hook = new StepwiseIslandHook(bar, island);
        source.AddHook(hook.Hook);
        // The fit stays subscribed until uninstall calls Unsubscribe.
        var fit = new IslandFitAfterLayout(island, bar);
        fit.Subscribe();
        // One normal GCHandle on the tuple keeps all five parts alive. The returned value is the
        // GCHandle itself, not native memory, so uninstall frees it with Free and not delete.
        return (void*)GCHandle.ToIntPtr(GCHandle.Alloc((source, viewModel, hook, site, fit)));
    }

    /// <summary>
    /// The host's answer to a move: the bar's buttons follow the new selection and count.
    /// </summary>
    internal static void BridgeClr_SetLevelOrderStepwiseBarState(void* stepwiseBar, int selectedIndex, int count, int firstMovable, [MarshalAs(UnmanagedType.U1)] bool enabled)
    {
        ((StepwiseIsland)GCHandle.FromIntPtr((IntPtr)stepwiseBar).Target).ViewModel.SetState(selectedIndex, count, firstMovable, enabled);
    }

    /// <summary>
    /// Undoes BridgeClr_InstallLevelOrderStepwiseBar; the handle must not be used after this call.
    /// </summary>
    internal static void BridgeClr_UninstallLevelOrderStepwiseBar(void* stepwiseBar)
    {
        var handle = GCHandle.FromIntPtr((IntPtr)stepwiseBar);
        var island = (StepwiseIsland)handle.Target;
        // The fit, the hook and the site are taken off the source in the reverse order of the
        // install, then the source is disposed. The GCHandle is freed last, after its target is no
        // longer read.
        island.Fit.Unsubscribe();
        island.Source.RemoveHook(island.Hook.Hook);
        island.Site.Unregister();
        island.Source.Dispose();
        handle.Free();
    }
}
