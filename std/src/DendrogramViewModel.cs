/*
 * Holds the settings of one dendrogram, reading its view properties from the native dendrogram
 * object through Module1 on every access. It owns child view models for the colormap, border,
 * fill, legend and both axes, and Unload releases all of them along with the native object.
 */
using System;
using UILib;
using Core;

public class DendrogramViewModel : BaseViewModel
{
    ColormapViewModel _colormap;
    BorderSettingsViewModel _borderViewModel;
    FillSettingsViewModel _fillViewModel;
    BaseViewModel _legendViewModel;
    private unsafe std.DendrogramNative* _ptr;
    AxisViewModel _labelsAxis;
    StrokeSettingsViewModel _distanceAxis;

    public unsafe Core.IDendrogramViewProperties* getViewProperties()
    {
        // The view properties are read fresh on each call rather than cached. KeepAlive keeps this
        // object reachable until the native read has returned.
        Core.IDendrogramViewProperties* _out = Module1.ReadDendrogramViewProperties((std.ChartObjectNative*)_ptr);
        GC.KeepAlive(this);
        return _out;
    }

    public unsafe bool is_legend_enabled
    {
        get { return Module1.isLegendEnabled(getViewProperties()); }
    }

    public unsafe bool is_standalone_vertical
    {
        // This property is write-only: the flag is set on the view properties, and there is no
        // getter to read it back.
        set { Module1.setStandaloneVertical(getViewProperties(), value); }
    }

    public override unsafe void Unload()
    {
        base.Unload();
        if (_ptr != null)
        {
            Module1.DeletingDestructor(_ptr, 1u);
            _ptr = null;
        }
        if (_borderViewModel != null)
        {
            _borderViewModel.Unload();
            _borderViewModel = null;
        }
        if (_colormap != null)
        {
            _colormap.Unload();
            _colormap = null;
        }
        if (_labelsAxis != null)
        {
            _labelsAxis.Unload();
            _labelsAxis = null;
        }
        if (_distanceAxis != null)
        {
            _distanceAxis.Unload();
            _distanceAxis = null;
        }
        if (_fillViewModel != null)
        {
            _fillViewModel.Unload();
            _fillViewModel = null;
        }
        if (_legendViewModel != null)
        {
            _legendViewModel.Unload();
            _legendViewModel = null;
        }
        GC.KeepAlive(this);
    }
}
