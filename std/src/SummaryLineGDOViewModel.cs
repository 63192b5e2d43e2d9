/*
 * Exposes summary line settings to the UI with a lazily built stroke view model. When the stroke
 * setting changes, the cached stroke view model is discarded so the next read of stroke_settings
 * builds a new one. Unload releases the native settings and the stroke view model.
 */
using System;
using System.ComponentModel;
using UILib;
using Core;

public class SummaryLineGDOViewModel : SummaryViewModel
{
    private unsafe std.SummaryLineNative* _settingsPtr;
    StrokeSettingsViewModel _strokeViewModel;

    public override UILib.ViewModels.PanelID PanelType
    {
        get { return UILib.ViewModels.PanelID.SummaryLineGDO; }
    }

    /// <summary>
    /// Built on first read, without native settings of its own.
    /// </summary>
    public StrokeSettingsViewModel stroke_settings
    {
        get { return _strokeViewModel ?? (_strokeViewModel = new StrokeSettingsViewModel()); }
    }

    // GDOViewModel
    public override string localized_title
    {
        get
        {
            return UILib.Localized.Get("String_SummaryLines");
        }
    }

    public override void onCorePropertyChanged(int propertyID)
    {
        base.onCorePropertyChanged(propertyID);
        switch (propertyID)
        {
            // A stroke change (case 0) unloads the cached stroke view model before raising
            // stroke_settings, so bindings get a new instance rather than the old one. line_length
            // is raised as well.
            case 0://STROKE::STROKE_SETTING
                if (_strokeViewModel != null)
                {
                    _strokeViewModel.Unload();
                    _strokeViewModel = null;
                }
                raise_PropertyChanged(this, new PropertyChangedEventArgs("stroke_settings"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("line_length"));
                break;
            case 124://LINE_SETTINGS::LINE_LENGTH
                raise_PropertyChanged(this, new PropertyChangedEventArgs("line_length"));
                break;
            default:
                break;
        }

    }

    public override unsafe void Unload()
    {
        base.Unload();
        if (_settingsPtr != null)
        {
            // Fields are cleared after release so that a repeated Unload skips them.
            Module1.DeletingDestructor(_settingsPtr, 1u);
            _settingsPtr = null;
        }
        if (_strokeViewModel != null)
        {
            _strokeViewModel.Unload();
            _strokeViewModel = null;
        }
        GC.KeepAlive(this);
    }
}
