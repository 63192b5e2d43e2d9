using UILib;

public partial class SizeLegendSettingsViewModel : LegendSettingsViewModel
{
    /// <summary>
    /// Native size legend settings, destroyed once in Unload and then nulled.
    /// </summary>
    private unsafe std.BpzHandle* _settingsPtr;

    public override string title
    {
        get { return Localized.Get("String_Size"); }
    }

    public override unsafe void Unload()
    {
        base.Unload();
        if (_settingsPtr != null)
        {
            Module1.DestructBpz(_settingsPtr, 1u);
            _settingsPtr = null;
        }
    }
}
