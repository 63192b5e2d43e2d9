/*
 * Heatmap figure panel that turns numeric core property ids into named change notifications for
 * its bindings, and owns a native settings handle plus border and labels child view models.
 * onCorePropertyChanged does its own id 58 refresh before the base handler runs, then adds heatmap
 * refreshes for ids 167 to 176. Unload lets the base class clean up first, then releases the
 * native handle and unloads each child, nulling every field so a second call does nothing. The
 * selected tab is kept only on the managed side.
 */
using UILib;

public class HeatmapGDOViewModel : GDOViewModel
{
    private unsafe std.BqcHandle* _settingsPtr;
    private BorderSettingsViewModel _borderViewModel;
    private LabelsSettingsViewModel _labelsViewModel;
    private int _selectedTabIndex;

    public override UILib.ViewModels.PanelID PanelType
    {
        get { return UILib.ViewModels.PanelID.HeatmapGDO; }
    }

    public override string localized_title
    {
        get { return Localized.Get("String_Heatmap"); }
    }

    public override void onCorePropertyChanged(int propertyID)
    {
        // Id 58 refreshes the metric variable list with its selected index and the three metric
        // availability flags before the base class sees the id.
        if (propertyID == 58)
        {
            notifyPropertyCollectionWithSelectedIndexChanged("metric_variables", "metric_variable_index");
            notifyPropertyChanged("is_counting_metrics_available");
            notifyPropertyChanged("is_numeric_metrics_available");
            notifyPropertyChanged("is_categorical_metrics_available");
        }
        base.onCorePropertyChanged(propertyID);

        switch (propertyID)
        {
            case 167:
                notifyPropertyChanged("is_table_values_metric");
                notifyPropertyChanged("metric_index");
                break;
            case 168:
                notifyPropertyChanged("is_draw_cross");
                break;
            case 169:
                notifyPropertyChanged("empty_cell_color");
                break;
            // Ids 170 and 171 share one branch: either one re-reads all eight row and column label
            // permission flags.
            case 170:
            case 171:
                notifyPropertyChanged("is_levels_row_label_allowed");
                notifyPropertyChanged("is_labels_row_label_allowed");
                notifyPropertyChanged("is_titles_row_label_allowed");
                notifyPropertyChanged("is_headers_row_label_allowed");
                notifyPropertyChanged("is_levels_column_label_allowed");
                notifyPropertyChanged("is_labels_column_label_allowed");
                notifyPropertyChanged("is_titles_column_label_allowed");
                notifyPropertyChanged("is_headers_column_label_allowed");
                break;
            case 172:
                notifyPropertyChanged("row_label_index");
                notifyPropertyChanged("is_row_labels_variable_needed");
                notifyPropertyChanged("column_label_index");
                notifyPropertyChanged("is_column_labels_variable_needed");
                break;
            case 173:
                notifyPropertyChanged("graph_frame_padding");
                break;
            // Id 176 refreshes both label indices and both label variable indices, plus whether
            // each axis still needs a labels variable.
            case 176:
                notifyPropertyChanged("column_label_index");
                notifyPropertyChanged("row_label_index");
                notifyPropertyChanged("row_label_variable_index");
                notifyPropertyChanged("column_label_variable_index");
                notifyPropertyChanged("is_row_labels_variable_needed");
                notifyPropertyChanged("is_column_labels_variable_needed");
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
        if (_labelsViewModel != null)
        {
            _labelsViewModel.Unload();
            _labelsViewModel = null;
        }
        if (_borderViewModel != null)
        {
            _borderViewModel.Unload();
            _borderViewModel = null;
        }
    }

    public int selectedTabIndex
    {
        get { return _selectedTabIndex; }
        set
        {
            // Equal values are ignored, so a tab control writing back the current index raises no
            // extra notification.
            if (_selectedTabIndex != value)
            {
                _selectedTabIndex = value;
                notifyPropertyChanged("selectedTabIndex");
            }
        }
    }
}
