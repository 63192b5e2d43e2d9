namespace UILib.ViewModels;

/// <summary>
/// Values a dialog writes to IDialogViewModel.Result: OK is 1, as DialogSymbolsGroupLegend
/// writes it, and Cancel is 2.
/// </summary>
public static class DialogResult
{
    public const int OK = 1;
    public const int Cancel = 2;
}
