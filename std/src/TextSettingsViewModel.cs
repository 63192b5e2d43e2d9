/*
 * Adds text font flags and text change notices on top of border settings. It reads and writes the
 * flags on text settings obtained from its native handle through Module1.
 */
using System;
using System.ComponentModel;
using UILib;
using Core;

public class TextSettingsViewModel : BorderSettingsViewModel
{
    private unsafe std.BqgHandle* _ptr;

    public unsafe uint text_font_flags
    {
        get
        {
            // The native handle is reinterpreted as a DquHandle to get the text settings, and the
            // flags are read fresh on each access.
            uint _out = Module1.getTextFontFlags(Module1.GetTextSettings((std.DquHandle*)_ptr));
            GC.KeepAlive(this);
            return _out;
        }
        set
        { 
            createUndoSessionIfNeeded();
            Module1.setTextFontFlags(Module1.GetTextSettings((std.DquHandle*)_ptr), value);
            GC.KeepAlive(this);
        }
    }

    public override unsafe void Unload()
    {
        base.Unload();
        if (_ptr != null)
        {
            Module1.DeletingDestructor(_ptr, 1u);
            _ptr = null;
        }
        GC.KeepAlive(this);
    }

    protected override string getPropertyName(int propertyID)
    {
        // Fill IDs 3 to 5 map directly to property names. For the whole text settings block (case
        // 32), the five text properties are raised here and the ID still falls through to the base
        // mapping, as every other ID does.
        switch (propertyID)
        {
            case 3://TEXT_SETTINGS::FILL_COLOR
                return "fill_color";
            case 4://TEXT_SETTINGS::FILL_PATTERN
                return "fill_pattern";
            case 5://TEXT_SETTINGS::FILL_PATTERN_COLOR
                return "fill_pattern_color";
            case 32://TEXT_SETTINGS::TEXT_SETTINGS_PROPERTIES
                raise_PropertyChanged(this, new PropertyChangedEventArgs("text_font_family"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("text_font_size"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("text_font_flags"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("text_font_color"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("text_alignment"));
                break;
        }
        return base.getPropertyName(propertyID);
    }
}
