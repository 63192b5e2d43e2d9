/*
 * Size evaluator panel over a native size settings handle: the panel kind and the level count are
 * read from that handle on each call, while the selected level and the four commands live on the
 * managed side. The commands are built lazily and cached, with Prev and Next guarded by CanExecute
 * checks against the level range, so their Execute methods do no bounds checks of their own.
 * onCorePropertyChanged maps core property ids to the bindings that must be re-read, and any id
 * not listed refreshes the whole panel, PanelType included.
 */
using System;
using System.Windows.Input;
using UILib.ViewModels;

public partial class SizeEvaluatorViewModel : BaseViewModel
{
    private unsafe std.BpyHandle* _settingsPtr;
    private CommandHandler _rcPrev;
    private CommandHandler _rcNext;
    private CommandHandler _rcSelectAll;
    private CommandHandler _rcSelectCategories;
    private bool _isFocusMode;
    private int _selectedLevelIndex;

    /// <summary>
    /// Single, continuous or categorical sizing, as the native settings hold it.
    /// </summary>
    public override unsafe PanelID PanelType
    {
        // Not cached, so after PanelType is notified the next read returns whatever the native
        // settings now hold.
        get { return Module1.getSizePanelType(_settingsPtr); }
    }

    public int selectedLevelIndex
    {
        get { return _selectedLevelIndex; }
        set
        {
            if (_selectedLevelIndex != value)
            {
                _selectedLevelIndex = value;
                notifyPropertyChanged("selectedLevelIndex");
            }
        }
    }

    public bool isSmallestSizeEnabled
    {
        set { }
    }

    public bool isLargestSizeEnabled
    {
        set { }
    }

    public void ExecuteSelectAllCommand(object parameter)
    {
        // Goes through the property setter, so a change to 0 is notified and a selection already
        // at 0 raises nothing.
        selectedLevelIndex = 0;
    }

    public void ExecutePrevCommand(object parameter)
    {
        // No bounds check here; PrevCommand is enabled only while CanExecutePrevCommand holds, so
        // through the command the index never drops below 0.
        selectedLevelIndex--;
    }

    public bool CanExecutePrevCommand()
    {
        return selectedLevelIndex > 0;
    }

    public void ExecuteNextCommand(object parameter)
    {
        selectedLevelIndex++;
    }

    /// <summary>
    /// The last entry of the level list has no next one.
    /// </summary>
    public unsafe bool CanExecuteNextCommand()
    {
        // With 3 levels the indices are 0 to 2: Next is enabled at 0 and 1 and disabled at 2. With
        // 0 levels the bound is -1, so Next is never enabled.
        return selectedLevelIndex < Module1.getLevelCount(_settingsPtr) - 1;
    }

    public unsafe void ExecuteSelectCategoriesCommand(object parameter)
    {
        Module1.selectCategories(_settingsPtr);
    }

    public ICommand PrevCommand
    {
        get
        {
            // Created on first read and then reused, so every binding gets the same command
            // instance.
            if (_rcPrev == null)
                _rcPrev = new CommandHandler(ExecutePrevCommand, CanExecutePrevCommand);
            return _rcPrev;
        }
    }

    public ICommand NextCommand
    {
        get
        {
            if (_rcNext == null)
                _rcNext = new CommandHandler(ExecuteNextCommand, CanExecuteNextCommand);
            return _rcNext;
        }
    }

    public ICommand SelectAllCommand
    {
        get
        {
            // Passes null for the CanExecute check, unlike Prev and Next.
            if (_rcSelectAll == null)
                _rcSelectAll = new CommandHandler(ExecuteSelectAllCommand, null);
            return _rcSelectAll;
        }
    }

    public ICommand SelectCategoriesCommand
    {
        get
        {
            if (_rcSelectCategories == null)
                _rcSelectCategories = new CommandHandler(ExecuteSelectCategoriesCommand, null);
            return _rcSelectCategories;
        }
    }

    public override void onCorePropertyChanged(int propertyID)
    {
        switch (propertyID)
        {
            case 60:
                // Id 60 rebuilds the level titles with the selected index and re-reads
                // multi-selection and size.
                notifyPropertyCollectionWithSelectedIndexChanged("level_titles", "selectedLevelIndex");
                notifyPropertyChanged("is_multi_selected");
                notifyPropertyChanged("size");
                break;
            // Ids 134 and 135 each refresh both custom bounds but only the matching auto flag:
            // minimum for 134, maximum for 135.
            case 134:
                notifyPropertyChanged("customMinimalValue");
                notifyPropertyChanged("customMaximalValue");
                notifyPropertyChanged("isAutoMinimum");
                break;
            case 135:
                notifyPropertyChanged("customMinimalValue");
                notifyPropertyChanged("customMaximalValue");
                notifyPropertyChanged("isAutoMaximum");
                break;
            case 139:
                notifyPropertyChanged("text_values_handling_index");
                break;
            case 140:
                notifyPropertyChanged("isSmallestSizeEnabled");
                notifyPropertyChanged("isLargestSizeEnabled");
                notifyPropertyChanged("sizingMethodIndex");
                break;
            // Any other id triggers a full refresh of every size binding, the level list and the
            // panel kind.
            default:
                notifyPropertyChanged("size");
                notifyPropertyChanged("smallestDrawingSize");
                notifyPropertyChanged("largestDrawingSize");
                notifyPropertyChanged("customMinimalValue");
                notifyPropertyChanged("isAutoMinimum");
                notifyPropertyChanged("customMaximalValue");
                notifyPropertyChanged("isAutoMaximum");
                notifyPropertyChanged("isDrawBelowMinimal");
                notifyPropertyChanged("isDrawAboveMaximal");
                notifyPropertyCollectionWithSelectedIndexChanged("level_titles", "selectedLevelIndex");
                notifyPropertyChanged("is_multi_selected");
                notifyPropertyChanged("PanelType");
                break;
        }
    }

    public override unsafe void Unload()
    {
        base.Unload();
        if (_settingsPtr != null)
        {
            // Released after the base cleanup and nulled, so a second Unload skips it.
            Module1.DeletingDestructor(_settingsPtr, 1u);
            _settingsPtr = null;
        }
    }
}
