/*
 * Colour legend panel: it titles itself with the localized colour string and gives the base legend
 * class a settings view read from its own native handle, which Unload releases once.
 */
using UILib;

public partial class ColorLegendSettingsViewModel : LegendSettingsViewModel
{
    private unsafe std.BgtHandle* _settingsPtr;

    public unsafe ColorLegendSettingsViewModel(Core.IPropertyChangedSender* eventSource)
        : base(eventSource)
    {
    }

    public override string title
    {
        get { return Localized.Get("String_Color"); }
    }

    public override unsafe void Unload()
    {
        base.Unload();
        // Released after base.Unload and then nulled, so a repeated Unload skips it.
        if (_settingsPtr != null)
        {
            Module1.DeletingDestructor(_settingsPtr, 1u);
            _settingsPtr = null;
        }
    }

    protected override unsafe Core.IFigureSettingsViewProperties* getSettings()
    {
        // The handle is passed as a BreHandle pointer, the type the reader takes.
        return Module1.ReadFigureSettingsViewProperties((std.BreHandle*)_settingsPtr);
    }
}
