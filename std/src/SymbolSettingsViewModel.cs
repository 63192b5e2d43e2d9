/*
 * Symbol settings panel holding native settings, multilevel settings, a level source and that
 * source's event translator. Property notifications arrive with the translator that sent them:
 * events from the level source's translator are told apart by pointer, and there only id 183
 * refreshes the symbol bindings, while other events are routed by id to single bindings. The
 * availability flags come from which drawing pointers are set and from a managed colour flag.
 */
using System;

public class SymbolSettingsViewModel : BaseViewModel
{
    private unsafe std.BpvHandle* _settingsPtr;
    private unsafe Core.ISymbolDrawingSettings* _settingsDrawingPtr;
    private unsafe std.BteHandle* _settingsMultilevelPtr;
    private unsafe Core.IMultilevelSymbolDrawingSettings* _settingsDrawingMultilevelPtr;
    private unsafe std.BgwHandle* _levelSourcePtr;
    private unsafe std.AztHandle* _levelSourceEventsTranslator;
    private bool _isColorModifiable;
    private Action _customCharSelector;

    public unsafe bool is_size_available
    {
        // True when either the single or the multilevel drawing settings pointer is set.
        get { return _settingsDrawingPtr != null || _settingsDrawingMultilevelPtr != null; }
    }

    public bool is_fill_available
    {
        get { return _isColorModifiable; }
    }

    public override unsafe void Unload()
    {
        base.Unload();
        // Each native object is released only if present and then nulled, so repeated Unload calls
        // don't release it twice.
        if (_settingsPtr != null)
        {
            Module1.DeletingDestructor(_settingsPtr, 1u);
            _settingsPtr = null;
        }
        if (_settingsMultilevelPtr != null)
        {
            Module1.DeletingDestructor(_settingsMultilevelPtr, 1u);
            _settingsMultilevelPtr = null;
        }
        if (_levelSourcePtr != null)
        {
            Module1.DeletingDestructor(_levelSourcePtr, 1u);
            _levelSourcePtr = null;
        }
        if (_levelSourceEventsTranslator != null)
        {
            Module1.DeletingDestructor(_levelSourceEventsTranslator, 1u);
            _levelSourceEventsTranslator = null;
        }
        _customCharSelector = null;
    }

    public override unsafe void onCorePropertyChanged(int propertyID, void* eventTranslator)
    {
        // Matches only when the translator exists, its data pointer equals the sender and a level
        // source is loaded; otherwise the event falls through to the id switch below.
        if (_levelSourceEventsTranslator != null
            && eventTranslator == Module1.GetDataPointer((std.BdaHandle*)_levelSourceEventsTranslator)
            && _levelSourcePtr != null)
        {
            if (propertyID == 183)
            {
                notifyPropertyChanged("is_border_thickness_available");
                notifyPropertyChanged("is_border_color_available");
                notifyPropertyChanged("symbol_index");
                notifyPropertyChanged("symbol_size");
                notifyPropertyChanged("symbol_fill_color");
                notifyPropertyChanged("symbol_border_color");
                notifyPropertyChanged("symbol_thickness_idx");
                notifyPropertyChanged("symbol_custom_char");
            }
            // Any other id from the level source stops here, so for example an id 41 from it does
            // not refresh symbol_size.
            return;
        }

        switch (propertyID)
        {
            // Id 40 refreshes the symbol choice, the custom character and both border availability
            // flags.
            case 40:
                notifyPropertyChanged("is_border_thickness_available");
                notifyPropertyChanged("is_border_color_available");
                notifyPropertyChanged("symbol_index");
                notifyPropertyChanged("symbol_custom_char");
                break;
            case 41:
                notifyPropertyChanged("symbol_size");
                break;
            case 42:
                notifyPropertyChanged("symbol_custom_char");
                break;
            case 44:
                notifyPropertyChanged("symbol_fill_color");
                break;
            case 45:
                notifyPropertyChanged("symbol_border_color");
                break;
            case 46:
                notifyPropertyChanged("symbol_thickness_idx");
                break;
        }
    }
}
