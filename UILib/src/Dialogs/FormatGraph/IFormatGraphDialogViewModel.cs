using UILib.ViewModels;

namespace UILib.Dialogs.FormatGraph;

/// <summary>
/// Contract for the graph formatting dialog, adding learn-more, panel checks and sort orders.
/// </summary>
public interface IFormatGraphDialogViewModel : IDialogViewModel
{
    /*----------------------------------------------------------------------------
     * 1. Methods controlling appearance of the dialog according to the state of
     *    the selected graph frame.
     *-------------------------------------------------------------------------- */
    void CallLearnMore(int gdoTab);

    /*----------------------------------------------------------------------------
     * 2. Methods routing action to appropriate manager.
     *-------------------------------------------------------------------------- */
    bool IsGDOAllowed(PanelID gdoPanelID);

    /// <summary>
    /// Sorts by the given order; Inherited is among the values a caller may pass.
    /// </summary>
    void ExecuteGraphOrderSort(GraphOrderSort sortOrder);
}
