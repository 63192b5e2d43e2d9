/*
 * Presents dendrogram figure settings with up to two child dendrogram view models, horizontal and
 * vertical, whose existence is read from the native legend settings through Module1. The children
 * are built lazily on first read. They are thrown away whenever an axis visibility changes, and
 * the notices that follow make bindings read the getters again, which rebuild them. Each child's
 * legend toggle is forwarded as a change of is_legends_enabled. Unload releases the native
 * settings and both children.
 */
using System;
using System.ComponentModel;
using UILib;
using Core;
using UILib.ViewModels;

public partial class DendrogramGDOViewModel : GDOViewModel
{
    /// <summary>
    /// These native legend settings are read by PanelType and both existence checks; they are owned
    /// here and released in Unload.
    /// </summary>
    private unsafe std.LegendSettingsNative* _settingsPtr;
    DendrogramViewModel _horizontal;
    DendrogramViewModel _vertical;

    /// <summary>
    /// Decorations, standalone or no data, as the native settings hold it.
    /// </summary>
    public override unsafe PanelID PanelType
    {
        get { return Module1.getDendrogramPanelType(_settingsPtr); }
    }

    // GDOViewModel
    public override string localized_title
    {
        get
        {
            return Localized.Get("String_Dendrogram");
        }
    }
    public override bool is_legends_enabled
    {
        get
        {
           // True if either dendrogram both exists and has its legend on. Because &&
           // short-circuits, a dendrogram that does not exist is never built just to check its
           // legend.
           return  (is_horizontal_exists && horizontal_dendrogram.is_legend_enabled) || (is_vertical_exists && vertical_dendrogram.is_legend_enabled);
        }
    }

    int _selectedTabIndex = 0;
    public int figureSettingsSelectedTabIndex
    {
        get { return _selectedTabIndex; }
        set
        {
            // Setting the current value raises nothing. Once the index has been set to -1, every
            // later set is ignored and it stays -1.
            if (_selectedTabIndex != value && _selectedTabIndex != -1)
            {
                _selectedTabIndex = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("figureSettingsSelectedTabIndex"));
            }
        }
    }

    public unsafe bool is_horizontal_exists
    {
        get { return Module1.isHorizontalExists(_settingsPtr); }
        set
        {
            // Both setters write the same flag on the standalone (horizontal) dendrogram: setting
            // is_horizontal_exists to true clears it, and setting is_vertical_exists to true sets
            // it.
            standalone_dendrogram.is_standalone_vertical = !(value);
        }
    }
    public unsafe bool is_vertical_exists
    {
        get { return Module1.isVerticalExists(_settingsPtr); }
        set
        {
            standalone_dendrogram.is_standalone_vertical = value;
        }
    }

    public DendrogramViewModel horizontal_dendrogram
    {
        // After an axis change clears this field, the next read builds a fresh instance with the
        // legend handler attached.
        get { return _horizontal ?? (_horizontal = newDendrogram()); }
    }

    public DendrogramViewModel vertical_dendrogram
    {
        get { return _vertical ?? (_vertical = newDendrogram()); }
    }

    /// <summary>
    /// A standalone graph has one dendrogram, held as the horizontal one.
    /// </summary>
    public DendrogramViewModel standalone_dendrogram
    {
        get { return horizontal_dendrogram; }
    }

    /// <summary>
    /// Built without native settings of its own; its legend toggle reaches onDendroPropertyChanged.
    /// </summary>
    DendrogramViewModel newDendrogram()
    {
        var dendrogram = new DendrogramViewModel();
        dendrogram.PropertyChanged += onDendroPropertyChanged;
        return dendrogram;
    }

    public override void onCorePropertyChanged(int propertyID)
    {
        base.onCorePropertyChanged(propertyID);
        switch (propertyID)
        {
            case 26://UI_PROPERTIES::LEGENDS
                raise_PropertyChanged(this, new PropertyChangedEventArgs("is_horizontal_exists"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("is_vertical_exists"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("selectedComponentIndex"));
                break;
            case 80://UI_PROPERTIES::SHOW_HORIZONTAL_AXIS
            case 105://UI_PROPERTIES::SHOW_VERTICAL_AXIS
                // An axis visibility change may alter which dendrograms exist, so both cached
                // children are unloaded and cleared. The notices below then make bindings call the
                // getters, which build new children.
                if (_horizontal != null)
                {
                    _horizontal.Unload();
                    _horizontal = null;
                }
                if (_vertical != null)
                {
                    _vertical.Unload();
                    _vertical = null;
                }
                raise_PropertyChanged(this, new PropertyChangedEventArgs("is_horizontal_exists"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("horizontal_dendrogram"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("is_vertical_exists"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("vertical_dendrogram"));

                raise_PropertyChanged(this, new PropertyChangedEventArgs("selectedComponentIndex"));

                raise_PropertyChanged(this, new PropertyChangedEventArgs("selected_legend_index"));
                raise_PropertyChanged(this, new PropertyChangedEventArgs("standalone_dendrogram"));
                break;
            case 178://UI_PROPERTIES::SELECTED_TAB_INDEX
                raise_PropertyChanged(this, new PropertyChangedEventArgs("figureSettingsSelectedTabIndex"));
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
        if (_horizontal != null)
        {
            _horizontal.Unload();
            _horizontal = null;
        }
        if (_vertical != null)
        {
            _vertical.Unload();
            _vertical = null;
        }

        GC.KeepAlive(this);
    }

    // Dendrogram
    protected void onDendroPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only the legend toggle is forwarded; other property changes from a child are ignored
        // here.
        if (e.PropertyName == "is_legend_enabled")
            raise_PropertyChanged(this, new PropertyChangedEventArgs("is_legends_enabled"));
    }
}
