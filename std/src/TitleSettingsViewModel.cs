/*
 * Adds to text settings a flag for whether horizontal locations are set, raising a change notice
 * only when the value changes. Unload releases this class's own native handle after the base has
 * released its own.
 */
using System;
using System.ComponentModel;
using UILib;
using Core;

public class TitleSettingsViewModel : TextSettingsViewModel
{
    private unsafe std.BhdHandle* _ptr;

    bool _isHorizontalLocationsSet;
    public bool isHorizontalLocationsSet
    {
        get { return _isHorizontalLocationsSet; }
        set {
            if (_isHorizontalLocationsSet != value)
            {
                _isHorizontalLocationsSet = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("isHorizontalLocationsSet"));
            }
            return;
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
}
