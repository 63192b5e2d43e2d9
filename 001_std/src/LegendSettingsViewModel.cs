/// <summary>
/// Shared base for colour and size legend panels; the derived class supplies native settings and
/// the inner legend view model.
/// </summary>
public abstract class LegendSettingsViewModel : BaseViewModel
{
    protected BaseViewModel _viewModel;

    public abstract string title { get; }

    public override UILib.ViewModels.PanelID PanelType
    {
        get { return UILib.ViewModels.PanelID.GradientLegend; }
    }

    public abstract string variable { get; }

    public abstract bool isEnabled { get; set; }

    public abstract bool isSeparated { get; set; }

    public abstract bool isAllowed { get; }

    protected abstract unsafe Core.IFigureSettingsViewProperties* getSettings();

    protected abstract unsafe std.BoiHandle* getLegendViewProperties(std.BoiHandle* viewProperties);

    public override void onCorePropertyChanged(int propertyID)
    {
        switch (propertyID)
        {
            // A variable change drops the cached inner legend so a new one is built for the new
            // variable.
            case 58:
            case 87:
                _viewModel = null;
                notifyPropertyChanged("variable");
                notifyPropertyChanged("legendViewModel");
                break;
            case 79:
            case 81:
                notifyPropertyChanged("isEnabled");
                notifyPropertyChanged("isSeparated");
                notifyPropertyChanged("legendViewModel");
                break;
            // Discards the inner legend here too, unlike 79/81, which only refresh enable and
            // separation state.
            case 80:
            case 82:
                _viewModel = null;
                notifyPropertyChanged("legendViewModel");
                notifyPropertyChanged("isEnabled");
                break;
        }
    }

    /// <summary>
    /// Separation is allowed unless a derived legend overrides this.
    /// </summary>
    public virtual bool canSeparate
    {
        get { return true; }
    }

    public override void Unload()
    {
        base.Unload();
        // The cached inner legend is unloaded with this one.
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
