/*
 * Exposes bar settings to the UI as a summary view model with a fixed panel type and localized
 * title. A change of the bar settings property is turned into change notices for the three
 * baseline properties. Unload releases the native settings and both child view models.
 */
using System;
using System.ComponentModel;
using UILib;
using Core;

public class BarGDOViewModel : SummaryViewModel
{
    private unsafe std.BarNative* _settingsPtr;
    BorderSettingsViewModel _borderSettings;
    StrokeSettingsViewModel _baselineStrokeViewModel;

    public override UILib.ViewModels.PanelID PanelType
    {
        get { return UILib.ViewModels.PanelID.BarGDO; }
    }

    // GDOViewModel
    public override string localized_title
    {
        get
        {
            return UILib.Localized.Get("String_Bars");
        }
    }

    public override void onCorePropertyChanged(int propertyID)
    {
        base.onCorePropertyChanged(propertyID);
        // The base handler has already run for every ID. When the whole bar settings block changes
        // (case 125), any baseline property may have moved, so all three are raised again.
        switch (propertyID)
        {
            case 125://BAR_SETTINGS::BAR_SETTINGS
                raise_PropertyChanged(this, new PropertyChangedEventArgs("is_baseline_visible"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("is_baseline_auto"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("custom_baseline_value"));
                break;
            default:
                break;
        }

    }

    public override unsafe void Unload()
    {
        base.Unload();
        // Each field is cleared after release so that a repeated Unload skips it.
        if (_settingsPtr != null)
        {
            Module1.DeletingDestructor(_settingsPtr, 1u);
            _settingsPtr = null;
        }
        if (_borderSettings != null)
        {
            _borderSettings.Unload();
            _borderSettings = null;
        }
        if (_baselineStrokeViewModel != null)
        {
            _baselineStrokeViewModel.Unload();
            _baselineStrokeViewModel = null;
        }
        // Keeps this object reachable until the native release above has returned.
        GC.KeepAlive(this);
    }
}
