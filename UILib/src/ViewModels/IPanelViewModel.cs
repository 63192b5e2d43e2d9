namespace UILib.ViewModels;

/// <summary>
/// Contract for a side panel identified by its PanelID.
/// </summary>
public interface IPanelViewModel
{
    PanelID PanelType { get; }

    bool ExecuteCommand(string name, object parameter);

    /// <summary>
    /// The flag switches undo registration suspension on or off.
    /// </summary>
    void SetUndoRegistrationsSuspended(bool isStarted);

    // Cleans up right before unloading this PanelViewModel
    void Unload();
}
