/// <summary>
/// Shared base for colour and size legend panels; the derived class supplies native settings,
/// through which the legend's values are read and written, and the inner legend view model.
/// </summary>
public abstract class LegendSettingsViewModel : BaseViewModel
{
    /// <summary>
    /// Inner legend view model; cleared on ids 58, 87, 80 and 82 so it isn't reused after those
    /// changes, and unloaded by Unload.
    /// </summary>
    protected BaseViewModel _viewModel;

    public abstract string title { get; }

    public override UILib.ViewModels.PanelID PanelType
    {
        get { return UILib.ViewModels.PanelID.GradientLegend; }
    }

    /// <summary>
    /// Each legend property reads or writes through getSettings on every call, with no managed
    /// copy, so values follow the native settings.
    /// </summary>
    public virtual unsafe string variable
    {
        get { return Module1.getLegendVariable(getSettings()); }
    }

    public virtual unsafe bool isEnabled
    {
        get { return Module1.getLegendEnabled(getSettings()); }
        set { Module1.setLegendEnabled(getSettings(), value); }
    }

    public virtual unsafe bool isSeparated
    {
        get { return Module1.getLegendSeparated(getSettings()); }
        set { Module1.setLegendSeparated(getSettings(), value); }
    }

    public virtual unsafe bool isAllowed
    {
        get { return Module1.isLegendAllowed(getSettings()); }
    }

    /// <summary>
    /// Implemented by each derived panel from its own native handle; every legend property depends
    /// on it.
    /// </summary>
    protected abstract unsafe Core.IFigureSettingsViewProperties* getSettings();

    protected virtual unsafe std.BoiHandle* getLegendViewProperties(std.BoiHandle* viewProperties)
    {
        return Module1.getLegendViewProperties(getSettings(), viewProperties);
    }

    public override void onCorePropertyChanged(int propertyID)
    {
        switch (propertyID)
        {
            // Ids 58 and 87 drop the inner model and re-read the variable.
            case 58:
            case 87:
                _viewModel = null;
                notifyPropertyChanged("variable");
                notifyPropertyChanged("legendViewModel");
                break;
            // Ids 79 and 81 keep the inner model and only refresh the two flags and the
            // legendViewModel binding.
            case 79:
            case 81:
                notifyPropertyChanged("isEnabled");
                notifyPropertyChanged("isSeparated");
                notifyPropertyChanged("legendViewModel");
                break;
            case 80:
            case 82:
                _viewModel = null;
                notifyPropertyChanged("legendViewModel");
                notifyPropertyChanged("isEnabled");
                break;
        }
    }

    /// <summary>
    /// True unless a derived panel overrides it.
    /// </summary>
    public virtual bool canSeparate
    {
        get { return true; }
    }

    public override void Unload()
    {
        base.Unload();
        // Unloaded after the base cleanup and nulled, so repeated calls do nothing.
        if (_viewModel != null)
        {
            _viewModel.Unload();
            _viewModel = null;
        }
    }

    protected unsafe LegendSettingsViewModel(Core.IPropertyChangedSender* eventSource)
        : base(eventSource)
    {
    }
}
