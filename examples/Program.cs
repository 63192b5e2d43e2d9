using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UILib.Common;
using UILib.Dialogs;
using UILib.ViewModels;

/// <summary>
/// Does the native host's part through the bridge's entry points: starts UILib with a culture, a
/// data folder, the font names and a colour dialog, installs two inspectors (a figure's and a data
/// sheet column's), the variables control and the level-order bar into the panels of its window,
/// sends its Edit menu's commands, its DPI changes and its resizes and moves, and uninstalls them
/// all on exit.
/// </summary>
internal static unsafe class Program
{
    private static readonly ListBox _levels = new ListBox { Dock = DockStyle.Top, Height = 100 };
    private static void* _inspector;
    private static void* _sheetInspector;
    private static void* _variables;
    private static void* _bar;

    [STAThread]
    private static void Main()
    {
        Application.SetHighDpiMode(HighDpiMode.PerMonitorV2);
        // The message loop is WPF's dispatcher, so that no WinForms key handling takes the keys of
        // the islands: they are child windows and take their keys in their window procedures. The
        // form only plays the host's window.
        var app = new System.Windows.Application { ShutdownMode = System.Windows.ShutdownMode.OnExplicitShutdown };
        Module1.BridgeClr_Init();
        fixed (char* culture = "en-US")
            Module1.BridgeClr_InitLocalization(culture);
        fixed (char* folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "UILibExample"))
            Module1.BridgeClr_SetApplicationDataFolder(folder);
        Module1.BridgeClr_FontNamesClear();
        foreach (var family in System.Drawing.FontFamily.Families)
            fixed (char* name = family.Name)
                Module1.BridgeClr_FontNameAdd(name);
        Module1.BridgeClr_SetColorDialogRequestFunc((long)(delegate* unmanaged<uint, uint>)&ShowColorDialog);

        var edit = new ToolStripMenuItem("&Edit");
        foreach (var (text, idCmd) in new[] { ("Cu&t", 203), ("&Copy", 204), ("&Paste", 205) })
            edit.DropDownItems.Add(text, null, (_, _) => Module1.BridgeClr_ExucuteCommand(idCmd)).Tag = idCmd;
        edit.DropDownOpening += (_, _) =>
        {
            foreach (ToolStripItem item in edit.DropDownItems)
                item.Enabled = Module1.BridgeClr_CanExucuteCommand((int)item.Tag) != 0;
        };
        var menu = new MenuStrip();
        menu.Items.Add(edit);

        _levels.Items.AddRange(new object[] { "Control", "Low", "Medium", "High" });
        _levels.SelectedIndexChanged += (_, _) =>
            Module1.BridgeClr_SetLevelOrderStepwiseBarState(_bar, _levels.SelectedIndex, _levels.Items.Count, 0, true);
        var barHost = new Panel { Dock = DockStyle.Top, Height = 40 };
        var legendButton = new Button { Dock = DockStyle.Top, Text = "Symbols group legend..." };
        legendButton.Click += (_, _) => new DialogSymbolsGroupLegend { DataContext = new OneSymbolGroupLegendViewModel() }.ShowDialog();
        var left = new Panel { Dock = DockStyle.Left, Width = 200 };
        left.Controls.AddRange(new Control[] { legendButton, barHost, _levels });

        var inspectorHost = new Panel { Dock = DockStyle.Fill };
        var variablesHost = new Panel { Dock = DockStyle.Bottom, Height = 280 };
        var sheetHost = new Panel { Dock = DockStyle.Right, Width = 320 };
        inspectorHost.Resize += (_, _) => FitChild(inspectorHost);
        variablesHost.Resize += (_, _) => FitChild(variablesHost);
        sheetHost.Resize += (_, _) => FitChild(sheetHost);

        var form = new Form { Text = "UILib example", Width = 960, Height = 720, MainMenuStrip = menu };
        form.Controls.AddRange(new Control[] { inspectorHost, sheetHost, variablesHost, left, menu });
        form.Load += (_, _) =>
        {
            _inspector = Module1.BridgeClr_InstallInspectorPanel((WindowHandle*)inspectorHost.Handle, new SymbolsGDOViewModel());
            _variables = Module1.BridgeClr_InstallVariablesControl((WindowHandle*)variablesHost.Handle, new VariablesControlViewModel(
                new[]
                {
                    new DatasetInfoEx("Age", 1, VariableTypeEnum.Continious),
                    new DatasetInfoEx("Weight", 2, VariableTypeEnum.Continious),
                    new DatasetInfoEx("Treatment", 3, VariableTypeEnum.Categorical),
                    new DatasetInfoEx("Sex", 4, VariableTypeEnum.Categorical),
                    new DatasetInfoEx("Patient", 5, VariableTypeEnum.Label),
                    new DatasetInfoEx("Site", 6, VariableTypeEnum.Label),
                },
                new[]
                {
                    new VariableContainerInfo(1, "Y variables", 1, null, new[] { 1 }, new[] { VariableTypeEnum.Continious }),
                    new VariableContainerInfo(2, "Group by", 1, 1, new int[0], new[] { VariableTypeEnum.Categorical, VariableTypeEnum.Label }),
                }));
            _sheetInspector = Module1.BridgeClr_InstallInspectorPanel((WindowHandle*)sheetHost.Handle, NewSheetViewModel());
            FitChild(inspectorHost);
            FitChild(variablesHost);
            FitChild(sheetHost);
            _bar = Module1.BridgeClr_InstallLevelOrderStepwiseBar((WindowHandle*)barHost.Handle, (IntPtr)(delegate* unmanaged<IntPtr, int, void>)&OnMove, IntPtr.Zero);
        };
        form.DpiChanged += (_, e) =>
        {
            Module1.BridgeClr_NotifyInspectorDpiChanged(_inspector, e.DeviceDpiNew);
            Module1.BridgeClr_NotifyInspectorDpiChanged(_sheetInspector, e.DeviceDpiNew);
        };
        form.ResizeBegin += (_, _) =>
        {
            Module1.BridgeClr_NotifyInspectorResizeMove(_inspector, true);
            Module1.BridgeClr_NotifyInspectorResizeMove(_sheetInspector, true);
        };
        form.ResizeEnd += (_, _) =>
        {
            Module1.BridgeClr_NotifyInspectorResizeMove(_inspector, false);
            Module1.BridgeClr_NotifyInspectorResizeMove(_sheetInspector, false);
        };
        form.FormClosing += (_, _) => Uninstall();
        form.FormClosed += (_, _) => app.Shutdown();
        form.Show();
        app.Run();
    }

    /// <summary>
    /// The data sheet's column "Weight" with no transform yet, the example's variables by their
    /// column letters, and a few functions with their syntax and a short description each.
    /// </summary>
    private static SheetViewModel NewSheetViewModel()
    {
        var dataSets = new[] { "Age", "Weight", "Treatment", "Sex", "Patient", "Site" }
            .Select((title, i) => new DatasetInfoWithKey(title, 0, ((char)('A' + i)).ToString())).ToArray();
        var functions = new[]
        {
            ("ABS", "ABS(x)", "The absolute value of x."),
            ("LOG", "LOG(x)", "The natural logarithm of x."),
            ("SQRT", "SQRT(x)", "The square root of x."),
            ("ROUND", "ROUND(x, digits)", "x rounded to the given number of digits."),
            ("IF", "IF(condition, then, else)", "then where the condition holds, else otherwise."),
        };
        return new SheetViewModel(dataSets[1], "", dataSets,
            functions.Select(f => new FunctionInfo(f.Item1, f.Item2, false)),
            key => functions.Where(f => f.Item1 == key).Select(f => $"<html><body><h3>{f.Item2}</h3><p>{f.Item3}</p></body></html>").FirstOrDefault());
    }

    /// <summary>
    /// The host's colour dialog: starts from the picker's colour, and answers with it when
    /// cancelled.
    /// </summary>
    [UnmanagedCallersOnly]
    private static uint ShowColorDialog(uint argb)
    {
        var dialog = new ColorDialog { Color = System.Drawing.Color.FromArgb((int)argb) };
        return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? (uint)dialog.Color.ToArgb() : argb;
    }

    /// <summary>
    /// The host's answer to a move: codes 0 to 3 move the selected level to the top, up, down or
    /// to the bottom; the new selection goes back to the bar.
    /// </summary>
    [UnmanagedCallersOnly]
    private static void OnMove(IntPtr context, int code)
    {
        int from = _levels.SelectedIndex;
        int to = code switch { 0 => 0, 1 => from - 1, 2 => from + 1, _ => _levels.Items.Count - 1 };
        var item = _levels.Items[from];
        _levels.Items.RemoveAt(from);
        _levels.Items.Insert(to, item);
        _levels.SelectedIndex = to;
    }

    [DllImport("user32.dll")]
    private static extern IntPtr GetWindow(IntPtr hWnd, uint uCmd);

    private const uint GW_CHILD = 5;

    /// <summary>
    /// Sizes the UILib window that the panel holds to the panel.
    /// </summary>
    private static void FitChild(Control host)
    {
        var child = GetWindow(host.Handle, GW_CHILD);
        if (Module1.BridgeClr_IsWPFWindow((WindowHandle*)child) != 0)
            NativeMethods.SetWindowPos((HWND__*)child, null, 0, 0, host.ClientSize.Width, host.ClientSize.Height, NativeMethods.SWP_NOMOVE | NativeMethods.SWP_NOZORDER);
    }

    private static void Uninstall()
    {
        void* inspector = _inspector, sheetInspector = _sheetInspector, variables = _variables;
        Module1.BridgeClr_UninstallInspectorPanel(&inspector);
        Module1.BridgeClr_UninstallInspectorPanel(&sheetInspector);
        Module1.BridgeClr_UninstallVariablesControl(&variables);
        Module1.BridgeClr_UninstallLevelOrderStepwiseBar(_bar);
        Module1.BridgeClr_Quit();
    }
}
