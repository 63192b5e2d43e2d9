using UILib;

public partial class SizeLegendSettingsViewModel : LegendSettingsViewModel
{
    /// <summary>
    /// Native size legend settings, destroyed once in Unload and then nulled.
    /// </summary>
    private unsafe std.BpzHandle* _settingsPtr;

    public unsafe SizeLegendSettingsViewModel(Core.IPropertyChangedSender* eventSource)
        : base(eventSource)
    {
    }

    public override unsafe string variable
    {
        get { return Module1.getLegendVariable(getSettings()); }
    }

    public override unsafe bool isEnabled
    {
        get { return Module1.getLegendEnabled(getSettings()); }
        set { Module1.setLegendEnabled(getSettings(), value); }
    }

    public override unsafe bool isSeparated
    {
        get { return Module1.getLegendSeparated(getSettings()); }
        set { Module1.setLegendSeparated(getSettings(), value); }
    }

    public override unsafe bool isAllowed
    {
        get { return Module1.isLegendAllowed(getSettings()); }
    }

    protected override unsafe Core.IFigureSettingsViewProperties* getSettings()
    {
        return Module1.ReadFigureSettingsViewProperties((std.BreHandle*)_settingsPtr);
    }

    protected override unsafe std.BoiHandle* getLegendViewProperties(std.BoiHandle* viewProperties)
    {
        return Module1.getLegendViewProperties(getSettings(), viewProperties);
    }

    public override string title
    {
        get { return Localized.Get("String_Size"); }
    }

    public override unsafe void Unload()
    {
        base.Unload();
        if (_settingsPtr != null)
        {
            Module1.DeletingDestructor(_settingsPtr, 1u);
            _settingsPtr = null;
        }
    }
}
