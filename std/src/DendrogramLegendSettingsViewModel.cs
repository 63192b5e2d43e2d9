/*
 * Legend settings for one dendrogram, read from native legend settings through Module1. It always
 * reports itself as separated and canSeparate is always false, so the isSeparated setter discards
 * its value.
 */
using System;
using UILib;
using Core;

public class DendrogramLegendSettingsViewModel : LegendSettingsViewModel
{
    private unsafe std.LegendSettingsNative* _settingsPtr;

    private bool _isHorizontal;

    public unsafe DendrogramLegendSettingsViewModel(Core.IPropertyChangedSender* eventSource)
        : base(eventSource)
    {
    }

    protected override unsafe Core.IFigureSettingsViewProperties* getSettings()
    {
        // The native legend pointer is reinterpreted as a BreHandle to read the figure settings
        // from it.
        return Module1.ReadFigureSettingsViewProperties((std.BreHandle*)_settingsPtr);
    }

    public override string title
    {
        get
        {
            return UILib.Localized.Get(_isHorizontal ? "String_DendrogramY" : "String_DendrogramX");
        }
    }
    public override bool isSeparated
    {
        get
        {
            return true;
        }
        set { }
    }
    public override bool canSeparate
    {
        get
        {
            return false;
        }
    }

    public override unsafe void Unload()
    {
        base.Unload();
        if (_settingsPtr != null)
        {
            Module1.DeletingDestructor(_settingsPtr, 1u);
            _settingsPtr = null;
        }
        GC.KeepAlive(this);
    }
}
