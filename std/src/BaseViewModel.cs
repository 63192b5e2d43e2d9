using System;
using System.ComponentModel;
using UILib.ViewModels;

/// <summary>
/// Root of the view models: raises PropertyChanged for the names a core property change maps to.
/// </summary>
public class BaseViewModel : INotifyPropertyChanged, IDisposable, IPanelViewModel
{
    public event PropertyChangedEventHandler PropertyChanged;

    protected BaseViewModel()
    {
    }

    protected unsafe BaseViewModel(Core.IPropertyChangedSender* eventSource)
    {
    }

    public virtual PanelID PanelType
    {
        get { return PanelID.None; }
    }

    /// <summary>
    /// Raises the name that getPropertyName gives for the ID, when there is one.
    /// </summary>
    public virtual void onCorePropertyChanged(int propertyID)
    {
        string name = getPropertyName(propertyID);
        if (!string.IsNullOrEmpty(name))
            notifyPropertyChanged(name);
    }

    public virtual unsafe void onCorePropertyChanged(int propertyID, void* eventTranslator)
    {
        onCorePropertyChanged(propertyID);
    }

    protected virtual string getPropertyName(int propertyID)
    {
        return null;
    }

    protected void notifyPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    protected void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        PropertyChanged?.Invoke(sender, e);
    }

    /// <summary>
    /// The list is raised before its selected index, so the index applies to the new list.
    /// </summary>
    protected void notifyPropertyCollectionWithSelectedIndexChanged(string listName, string indexName)
    {
        notifyPropertyChanged(listName);
        notifyPropertyChanged(indexName);
    }

    /// <summary>
    /// Undo lives in the host, which opens the session; nothing is done here.
    /// </summary>
    protected void createUndoSessionIfNeeded()
    {
    }

    public virtual void SetUndoRegistrationsSuspended(bool isStarted)
    {
    }

    public virtual bool ExecuteCommand(string name, object parameter)
    {
        return false;
    }

    public virtual void Unload()
    {
    }

    public void Dispose()
    {
    }
}
