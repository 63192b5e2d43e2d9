/*
 * Symbols figure panel that lazily builds and caches child view models for size evaluation, symbol
 * settings and the size legend, and rebuilds them when core ids report that their inputs changed.
 * Legend flags are read from the native settings on each call, and the selected legend index is
 * set to -1 before its final value so bindings get a change notification every time. Unload
 * releases the native handle and unloads every child that was built, nulling each field.
 */
using UILib;
using UILib.ViewModels;

public partial class SymbolsGDOViewModel : GDOViewModel
{
    private unsafe std.BpzHandle* _settingsPtr;
    private SizeEvaluatorViewModel _sizeViewModel;
    private BaseViewModel _sizeLegendViewModel;
    private SymbolSettingsViewModel _symbolViewModel;
    private FontSettingsViewModel _labelsFontSettings;
    private int _selectedTabIndex;
    private int _selectedLegendIndex;

    public override string localized_title
    {
        get { return Localized.Get("String_Symbols"); }
    }

    public override PanelID PanelType
    {
        get { return PanelID.IndividualSymbolsFigureSettings; }
    }

    /// <summary>
    /// Built on first read, without native settings of its own.
    /// </summary>
    public SizeEvaluatorViewModel sizeEvaluator
    {
        // After id 86 unloads and nulls it, the next read builds a new instance.
        get { return _sizeViewModel ?? (_sizeViewModel = new SizeEvaluatorViewModel()); }
    }

    public SymbolSettingsViewModel symbol_settings
    {
        // After id 0 unloads and nulls it, the next read builds a new instance.
        get { return _symbolViewModel ?? (_symbolViewModel = new SymbolSettingsViewModel()); }
    }

    public unsafe BaseViewModel size_legend
    {
        // Discarded by resetSizeLegend on ids 81, 82 and 87 and rebuilt on the next read.
        get { return _sizeLegendViewModel ?? (_sizeLegendViewModel = new SizeLegendSettingsViewModel(null)); }
    }

    public unsafe bool is_color_legend_enabled
    {
        get { return Module1.isColorLegendEnabled(_settingsPtr); }
    }

    public unsafe bool is_size_legend_enabled
    {
        get { return Module1.isSizeLegendEnabled(_settingsPtr); }
    }

    public int selectedTabIndex
    {
        get { return _selectedTabIndex; }
        set
        {
            if (_selectedTabIndex != value)
            {
                _selectedTabIndex = value;
                notifyPropertyChanged("selectedTabIndex");
            }
        }
    }

    public bool is_continuous_size
    {
        // Delegates to sizeEvaluator, so reading this creates the evaluator if it doesn't exist
        // yet.
        get { return sizeEvaluator.PanelType == PanelID.ContinuousSizeEvaluator; }
    }

    public int selected_legend_index
    {
        get { return _selectedLegendIndex; }
        set
        {
            if (_selectedLegendIndex != value)
            {
                _selectedLegendIndex = value;
                notifyPropertyChanged("selected_legend_index");
            }
        }
    }

    public int color_summary_value_type
    {
        get { return 0; }
        set { }
    }

    public override void onCorePropertyChanged(int propertyID)
    {
        // Base handling runs first; the switch only adds work for this panel.
        base.onCorePropertyChanged(propertyID);
        switch (propertyID)
        {
            case 0:
                if (_symbolViewModel != null)
                {
                    _symbolViewModel.Unload();
                    _symbolViewModel = null;
                }
                notifyPropertyChanged("symbol_settings");
                break;
            case 80:
                // The setter ignores equal values, so going through -1 makes the final assignment
                // notify even when the index already held it: from 0 with the colour legend
                // enabled, bindings see -1 and then 0.
                selected_legend_index = -1;
                selected_legend_index = is_color_legend_enabled ? 0 : 1;
                break;
            case 81:
            case 82:
                resetSizeLegend();
                break;
            case 86:
                // The old evaluator is unloaded before it is dropped, so its native handle is
                // released; the notifications make bindings fetch a new one.
                if (_sizeViewModel != null)
                {
                    _sizeViewModel.Unload();
                    _sizeViewModel = null;
                }
                notifyPropertyChanged("sizeEvaluator");
                notifyPropertyChanged("is_continuous_size");
                break;
            case 87:
                notifyPropertyChanged("size_variable_index");
                notifyPropertyChanged("is_variable_size_type");
                resetSizeLegend();
                break;
            case 90:
                notifyPropertyChanged("is_labels_enabled");
                notifyPropertyChanged("has_labels_row_title");
                notifyPropertyChanged("is_labels_row_title_enabled");
                notifyPropertyChanged("label_variable_index");
                break;
            case 180:
                notifyPropertyChanged("is_distribution_enabled");
                notifyPropertyChanged("is_distribution_random_seed_visible");
                notifyPropertyChanged("distribution_random_seed");
                notifyPropertyChanged("distribution_index");
                break;
        }
    }

    /// <summary>
    /// Unloads and drops the size legend child, tells bindings to re-read it and the legend flags,
    /// then re-selects the legend: 1 when the size legend is enabled, otherwise 0.
    /// </summary>
    private void resetSizeLegend()
    {
        if (_sizeLegendViewModel != null)
        {
            _sizeLegendViewModel.Unload();
            _sizeLegendViewModel = null;
        }
        notifyPropertyChanged("size_legend");
        notifyPropertyChanged("is_size_legend_enabled");
        notifyPropertyChanged("is_legends_enabled");
        selected_legend_index = -1;
        selected_legend_index = is_size_legend_enabled ? 1 : 0;
    }

    public override unsafe void Unload()
    {
        base.Unload();
        if (_settingsPtr != null)
        {
            Module1.DeletingDestructor(_settingsPtr, 1u);
            _settingsPtr = null;
        }
        // Children are unloaded only if they were built, and each field is nulled so a second
        // Unload does nothing.
        if (_sizeViewModel != null)
        {
            _sizeViewModel.Unload();
            _sizeViewModel = null;
        }
        if (_sizeLegendViewModel != null)
        {
            _sizeLegendViewModel.Unload();
            _sizeLegendViewModel = null;
        }
        if (_symbolViewModel != null)
        {
            _symbolViewModel.Unload();
            _symbolViewModel = null;
        }
        if (_labelsFontSettings != null)
        {
            _labelsFontSettings.Unload();
            _labelsFontSettings = null;
        }
    }

    public override int GetCurrentTab()
    {
        // The current tab is the managed selectedTabIndex, not a value read from native settings.
        return selectedTabIndex;
    }
}
