/*
 * Exposes error bar settings to the UI, mapping each native error bar property ID onto the UI
 * properties it can affect. Unload releases the native settings and the stroke view model.
 */
using System;
using System.ComponentModel;
using UILib;
using Core;

public class ErrorBarGDOViewModel : SummaryViewModel
{
    private unsafe std.ErrorBarNative* _settingsPtr;
    StrokeSettingsViewModel _strokeSettings;

    public override UILib.ViewModels.PanelID PanelType
    {
        get { return UILib.ViewModels.PanelID.ErrorBarGDO; }
    }

    // GDOViewModel
    public override string localized_title
    {
        get
        {
            return UILib.Localized.Get("String_ErrorBars");
        }
    }
    public override void onCorePropertyChanged(int propertyID)
    {
        // The base handler runs first for every ID, then the error bar IDs below are mapped; IDs
        // not listed reach only the base.
        base.onCorePropertyChanged(propertyID);
        switch (propertyID)
        {
            // A change of the whole settings block (case 0) raises all five error bar properties
            // again, since any of them may have moved.
            case 0://ERROR_BAR_SETTINGS::ERROR_BAR_SETTINGS
                raise_PropertyChanged(this, new PropertyChangedEventArgs("error_type"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("error_style"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("error_direction"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("is_confidence_level_available"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("confidence_level"));
                break;
            // A type change can alter which styles apply, so the style is raised with the type.
            case 18://ERROR_BAR_SETTINGS::ERROR_TYPE
                raise_PropertyChanged(this, new PropertyChangedEventArgs("error_type"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("error_style"));
                break;
            // A style change raises the type and whether a confidence level is available, but not
            // the level itself. A level change (case 92) raises both the availability and the
            // level.
            case 19://ERROR_BAR_SETTINGS::ERROR_STYLE
                raise_PropertyChanged(this, new PropertyChangedEventArgs("error_style"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("error_type"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("is_confidence_level_available"));
                break;
            case 20://ERROR_BAR_SETTINGS::ERROR_DIRECTION
                raise_PropertyChanged(this, new PropertyChangedEventArgs("error_direction"));
                break;
            case 92://ERROR_BAR_SETTINGS::CONFIDENCE_LEVEL
                raise_PropertyChanged(this, new PropertyChangedEventArgs("is_confidence_level_available"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("confidence_level"));
                break;
            default:
                break;
        }
    }

    public override unsafe void Unload()
    {
        base.Unload();
        // Each field is cleared after release so that a second Unload skips it.
        if (_settingsPtr != null)
        {
            Module1.DeletingDestructor(_settingsPtr, 1u);
            _settingsPtr = null;
        }
        if (_strokeSettings != null)
        {
            _strokeSettings.Unload();
            _strokeSettings = null;
        }
        GC.KeepAlive(this);
    }
}
