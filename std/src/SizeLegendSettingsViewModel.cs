/*
 * Size legend panel: it gives the base legend class a settings view read from its native handle,
 * titles itself with the localized size string, and releases the handle once on Unload.
 */
using UILib;

public partial class SizeLegendSettingsViewModel : LegendSettingsViewModel
{
    private unsafe std.BpzHandle* _settingsPtr;

    public unsafe SizeLegendSettingsViewModel(Core.IPropertyChangedSender* eventSource)
        : base(eventSource)
    {
    }

    protected override unsafe Core.IFigureSettingsViewProperties* getSettings()
    {
        // The handle is passed as a BreHandle pointer, the type the reader takes.
        return Module1.ReadFigureSettingsViewProperties((std.BreHandle*)_settingsPtr);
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
