using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using UILib.Controls;
using UILib.Dialogs;
using UILib.Inspector;
using UILib.ViewModels;

/// <summary>
/// Does the native host's part: starts UILib, gives it the data folder and the font names, and
/// shows the inspector, the level-order bar and the symbols-group legend dialog in one window.
/// </summary>
internal static unsafe class Program
{
    private static readonly ListBox _levels = new ListBox { ItemsSource = new[] { "Control", "Low", "Medium", "High" } };
    private static LevelOrderStepwiseBarVM _barViewModel;

    [STAThread]
    private static void Main()
    {
        var app = new Application();
        UILib.Loader.InitializeUI();
        UILib.Settings.ApplicationDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "UILibExample");
        UILib.Resources.FontNamesClear();
        foreach (var family in Fonts.SystemFontFamilies)
            UILib.Resources.FontNameAdd(family.Source);

        // The host's colour dialog answers the pickers' "more colours".
        ColorPicker.ColorDialogRequest += (sender, color) =>
        {
            var dialog = new System.Windows.Forms.ColorDialog { Color = System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B) };
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                ((ColorPicker)sender).Color = Color.FromArgb(dialog.Color.A, dialog.Color.R, dialog.Color.G, dialog.Color.B);
        };

        _barViewModel = new LevelOrderStepwiseBarVM((IntPtr)(delegate* unmanaged<IntPtr, int, void>)&OnMove, IntPtr.Zero);
        var bar = new LevelOrderStepwiseBar
        {
            MoveToTopCommand = _barViewModel.MoveToTopCommand,
            MoveUpCommand = _barViewModel.MoveUpCommand,
            MoveDownCommand = _barViewModel.MoveDownCommand,
            MoveToBottomCommand = _barViewModel.MoveToBottomCommand,
        };
        _levels.SelectionChanged += (_, _) => SetBarState();

        var legendButton = new Button { Content = "Symbols group legend..." };
        legendButton.Click += (_, _) => new DialogSymbolsGroupLegend { DataContext = new OneSymbolGroupLegendViewModel() }.ShowDialog();

        var inspector = new InspectorPanel { DataContext = new SymbolsGDOViewModel() };

        var left = new StackPanel { Width = 200 };
        left.Children.Add(_levels);
        left.Children.Add(bar);
        left.Children.Add(legendButton);
        var root = new DockPanel();
        DockPanel.SetDock(left, Dock.Left);
        root.Children.Add(left);
        root.Children.Add(inspector);

        app.Run(new Window { Title = "UILib example", Width = 640, Height = 480, Content = root });
    }

    /// <summary>
    /// The host's answer to a move: codes 0 to 3 move the selected level to the top, up, down or
    /// to the bottom; the new state goes back to the bar.
    /// </summary>
    [UnmanagedCallersOnly]
    private static void OnMove(IntPtr context, int code)
    {
        var items = new System.Collections.Generic.List<string>((string[])_levels.ItemsSource);
        int from = _levels.SelectedIndex;
        int to = code switch { 0 => 0, 1 => from - 1, 2 => from + 1, _ => items.Count - 1 };
        var item = items[from];
        items.RemoveAt(from);
        items.Insert(to, item);
        _levels.ItemsSource = items.ToArray();
        _levels.SelectedIndex = to;
    }

    private static void SetBarState() => _barViewModel.SetState(_levels.SelectedIndex, _levels.Items.Count, 0, true);
}
