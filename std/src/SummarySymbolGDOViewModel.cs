/*
 * Exposes summary symbol settings with a lazily built symbol view model, which is discarded
 * whenever the symbol settings change and rebuilt on the next read. Unload releases the native
 * settings and that view model.
 */
using System;
using System.ComponentModel;
using UILib;
using Core;

public class SummarySymbolGDOViewModel : SummaryViewModel
{
    private unsafe std.SummarySymbolNative* _settingsPtr;
    SymbolSettingsViewModel _symbolViewModel;

    public override UILib.ViewModels.PanelID PanelType
    {
        get { return UILib.ViewModels.PanelID.SummarySymbolGDO; }
    }

    /// <summary>
    /// Built on first read, without native settings of its own.
    /// </summary>
    public SymbolSettingsViewModel symbol_settings
    {
        get { return _symbolViewModel ?? (_symbolViewModel = new SymbolSettingsViewModel()); }
    }

    // GDOViewModel
    public override string localized_title
    {
        get
        {
            return UILib.Localized.Get("String_SummarySymbols");
        }
    }

    public override void onCorePropertyChanged(int propertyID)
    {
        // Base handling runs for every ID before the symbol case.
        base.onCorePropertyChanged(propertyID);
        switch (propertyID)
        {
            case 0://SPC_DATA::SYMBOL_SETTINGS
                // The cached view model is unloaded and cleared before the notice, so the getter
                // that bindings read creates a new one.
                if (_symbolViewModel != null)
                {
                    _symbolViewModel.Unload();
                    _symbolViewModel = null;
                }
                raise_PropertyChanged(this, new PropertyChangedEventArgs("symbol_settings"));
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
            Module1.DeletingDestructor(_settingsPtr, 1u);
            _settingsPtr = null;
        }
        if (_symbolViewModel != null)
        {
            _symbolViewModel.Unload();
            _symbolViewModel = null;
        }
        // Keeps this object reachable until the native release above has returned.
        GC.KeepAlive(this);
    }
}
