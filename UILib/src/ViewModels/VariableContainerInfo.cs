/*
 * Holds the state of one variable container: an ordered list of chosen datasets, capped by an
 * optional maximum and limited to allowed variable types, plus two filtered views of the parent's
 * datasets from which more can be picked. After construction, Parent must be set and
 * MakeSelectedVars called before MakeAvailableVars, since the selection is built from
 * Parent.Datasets and the refresh at the end of MakeAvailableVars reads the selected-id set. The
 * ordered SelectedVariables list and the SelectedVars id set describe the same selection, and
 * additions and removals go through Remove or AddReplaceItem, which update both. Adding, replacing
 * and dropping pass datasets back and forth with the parent through AddToAvailable,
 * AvailableDatasets and RefreshAvailables. RefreshAvailables then sets the add button's visibility
 * and replace flag from the counts.
 */
using UILib.ViewModels;
using System;
using System.ComponentModel;
using System.Windows.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Collections.ObjectModel;
using UILib.Controls;
using UILib.Common;
using System.Runtime.CompilerServices;

namespace UILib.ViewModels {
    /// <summary>
    /// Plain data for one entry of a variable-type filter: its caption, the type it selects and the
    /// image shown with it.
    /// </summary>
    public class FilterVarTypeInfo {
        public string Title { get; set; }
        public VariableTypeSelecEnum VariableType { get ; set ; }
        public Visibility ImageVisibility { get; set; }
        public int ImageId { get; set; }
    }

    public class VariableContainerInfo : INotifyPropertyChangedImpl
    {
        /// <summary>
        /// Supplies Datasets, the availability test and the shared available list, and must be set
        /// before either Make method runs, since both read Parent.Datasets.
        /// </summary>
        public VariablesControlViewModel Parent { get; set; } = null;
        public int Id { get; protected set; }
        public string Title { get; protected set; }
        /// <summary>
        /// Null means no limit. The capacity checks treat 1 apart from larger values: a single slot
        /// is emptied wholesale, while a larger container evicts one item.
        /// </summary>
        public int? MaxItems { get; protected set; }
        public double RelativeHeight { get; protected set; }
        /// <summary>
        /// Ids passed to the constructor, and MakeSelectedVars keeps this order when it builds the
        /// selection.
        /// </summary>
        public int[] InitVarsOrder { get; protected set; }
        /// <summary>
        /// Ids of SelectedVariables, kept for membership tests, and null until MakeSelectedVars
        /// runs.
        /// </summary>
        public HashSet<int> SelectedVars { get; protected set; }
        public VariableTypeEnum[] AllowedVarTypes { get ; protected set ; }

        public ICollectionView AvailableVariables { get; protected set; }
        public ICollectionView AvailablePopupVariables { get; protected set; }

        public ObservableCollection<DatasetInfoEx> SelectedVariables { get; protected set; }

        private bool _buttonReplace = false;
        public bool ButtonReplace
        {
            get => _buttonReplace;
            set => SetField(ref _buttonReplace, value);
        }

        private Visibility _buttonVisibility = Visibility.Collapsed;
        public Visibility ButtonVisibility
        {
            get => _buttonVisibility;
            set => SetField(ref _buttonVisibility, value);
        }

        private DatasetInfoEx _selectedVar;
        public DatasetInfoEx SelectedVar
        {
            get => _selectedVar;
            set => SetField(ref _selectedVar, value);
        }

        /// <summary>
        /// Each source wraps Parent.Datasets separately, so the popup view can apply its text
        /// filter without changing the main view.
        /// </summary>
        private CollectionViewSource _availableCVS, _availablePopupCVS;
        private string _popupFilterText = string.Empty;
        public VariableContainerInfo(int id, string title, double relativeHeight, int? maxItems,
            int[] selectedVars, VariableTypeEnum[] allowedVarTypes) {
            Id = id;
            Title = title;
            MaxItems = maxItems;
            RelativeHeight = relativeHeight;
            InitVarsOrder = selectedVars;
            AllowedVarTypes = allowedVarTypes;
        }

        public void MakeSelectedVars()
        {
            // Maps each initial id to its dataset and drops ids with no match or with a disallowed
            // type. For example, order [5, 9, 3] with no dataset 9 gives [5, 3] and selects 5.
            SelectedVariables = new(InitVarsOrder.Select(id =>
                Parent.Datasets.Where(ds => id == ds.ItemId).FirstOrDefault()).Where(ds => 
                    ds != null && AllowedVarTypes.Contains(ds.VariableType)));
            SelectedVar = SelectedVariables.Count > 0 ? SelectedVariables[0] : null;
            SelectedVars = SelectedVariables.Select(ds => ds.ItemId).ToHashSet();
        }

        public void MakeAvailableVars() {
            _availableCVS = new() { Source = Parent.Datasets };
            _availableCVS.View.Filter += FilterAvailableVariables;
            AvailableVariables = _availableCVS.View;

            // Clearing the search text here lets the new popup view start with every available
            // dataset.
            _popupFilterText = string.Empty;
            _availablePopupCVS = new() { Source = Parent.Datasets };
            _availablePopupCVS.View.Filter += FilterAvailablePopupVariables;
            AvailablePopupVariables = _availablePopupCVS.View;
            // Reads SelectedVars when MaxItems is set, so MakeSelectedVars must have run first.
            RefreshAvailables();
        }

        

        private bool FilterSelectedVariables(object obj)
        {
            var ds = obj as DatasetInfoEx;
            if (ds == null) return false;
            return SelectedVars.Contains(ds.ItemId);
        }

        private bool FilterAvailableVariables(object obj)
        {
            var ds = obj as DatasetInfoEx;
            if (ds == null)
                return false;
            if (!AllowedVarTypes.Contains(ds.VariableType)) return false;

            if (!Parent.IsAvailableVar(ds)) 
                return false;

            return true;
        }
        private bool FilterAvailablePopupVariables(object obj)
        {
            var ds = obj as DatasetInfoEx;
            if (ds == null)
                return false;
            if (!AllowedVarTypes.Contains(ds.VariableType)) return false;

            if (!Parent.IsAvailableVar(ds))
                return false;

            // An empty search text passes everything. Otherwise the title must contain the text,
            // ignoring case under the current culture.
            if (!string.IsNullOrEmpty(_popupFilterText) && ds.Title.IndexOf(_popupFilterText, StringComparison.CurrentCultureIgnoreCase) < 0)
                return false;
            return true;
        }

        internal void Remove(DatasetInfoEx toRemoveDS, bool addToAvailable)
        {
            // Checked before removing, because only a removed current item needs a new one, which
            // falls back to the first remaining item or null.
            var isCurrentVar = object.ReferenceEquals(SelectedVar, toRemoveDS);

            SelectedVars.Remove(toRemoveDS.ItemId);
            SelectedVariables.Remove(toRemoveDS);

            if (isCurrentVar) SelectedVar = SelectedVariables.Count > 0 ? SelectedVariables[0] : null;
            // When false, the dataset only leaves this container and the parent's available list
            // is left as it is.
            if (addToAvailable)
                Parent.AddToAvailable(toRemoveDS);
        }

        internal bool MoveWithin(DatasetInfoEx ds, int delta)
        {
            if (ds == null || SelectedVariables == null) return false;
            var oldIndx = SelectedVariables.IndexOf(ds);
            if (oldIndx < 0) return false;
            // Delta is a relative shift, so index 2 with delta -1 moves the item to index 1. A
            // move past either end is refused rather than clamped.
            var newIndx = oldIndx + delta;
            if (newIndx < 0 || newIndx >= SelectedVariables.Count) return false;
            SelectedVariables.Move(oldIndx, newIndx);
            SelectedVar = ds;
            return true;
        }

        internal void AddReplaceItem(DatasetInfoEx newItem, int? insertIndex)
        {
            int? evictedIndex = null;
            // A full multi-slot container evicts one item, the current one if there is one, and
            // the new item takes the evicted slot. For example, MaxItems 3 with [A, B, C] and B
            // current becomes [A, N, C], and insertIndex is then ignored.
            if (MaxItems is not null && SelectedVars.Count >= MaxItems.GetValueOrDefault() && MaxItems > 1)
            {
                if (SelectedVar is not null) {
                    evictedIndex = SelectedVariables.IndexOf(SelectedVar);
                    Remove(SelectedVar, true);
                }
                else {
                    // With no current item, the evicted id is whichever one the hash set
                    // enumerates first.
                    var removeId = SelectedVars.ElementAt(0);
                    var removeItem = SelectedVariables.Where(ds => ds.ItemId == removeId).FirstOrDefault();
                    evictedIndex = SelectedVariables.IndexOf(removeItem);
                    Remove(removeItem, true);
                }
            } else
            if (MaxItems == 1 && SelectedVariables.Count >= MaxItems.GetValueOrDefault()) {
                if (SelectedVariables.Contains(newItem))
                    return;

                while (SelectedVariables.Count > 0) {
                    Remove(SelectedVariables[SelectedVariables.Count - 1], true);
                }
                evictedIndex = 0;
            }

            // Adds only while below the limit, so with MaxItems 0 nothing is ever added.
            if (MaxItems is null || SelectedVars.Count < MaxItems.GetValueOrDefault())
            {
                if (evictedIndex.HasValue)
                    SelectedVariables.Insert(evictedIndex.Value, newItem);
                else
                if (insertIndex.HasValue)
                    SelectedVariables.Insert(insertIndex.GetValueOrDefault(), newItem);
                else
                    SelectedVariables.Add(newItem);

                SelectedVars.Add(newItem.ItemId);
                SelectedVar = newItem;
                Parent.AvailableDatasets.Remove(newItem);
            }
            Parent.RefreshAvailables();
        }

        internal bool CanDrop(int dsId, bool fromSameContainer)
        {
            var ds = Parent.Datasets.FirstOrDefault(currDs => currDs.ItemId == dsId);
            if (ds == null) return false;
            if (MaxItems is not null)
            {
                // A single-slot container refuses a drag that starts in itself.
                if (MaxItems.Value ==1 & fromSameContainer) return false;
            }
            if (!AllowedVarTypes.Contains(ds.VariableType)) return false;
            return true;
        }
        internal bool WillReplaceOnDrop(DragInfo dragInfo)
        {
            if (dragInfo == null) return false;
            // True only when the container is exactly full, the dragged dataset is acceptable and
            // it comes from another container. With no limit, MaxItems never equals the count, so
            // the result is false.
            return  
                MaxItems == SelectedVariables.Count && 
                CanDrop(dragInfo.DraggedDS.ItemId, false) && 
                !ReferenceEquals(this, dragInfo.Source);
        }
        internal bool Drop(DatasetInfoEx ds, int insertIndex)
        {
            if (ds is null || !AllowedVarTypes.Contains(ds.VariableType)) return false;
            // A full multi-slot container accepts a drop only onto an existing item, which is
            // removed so the new one takes its index. For example, MaxItems 2 with [A, B] and N
            // dropped at 1 gives [A, N]. Single-slot replacement is left to AddReplaceItem.
            if (MaxItems is not null && MaxItems.GetValueOrDefault() > 1 && SelectedVars.Count >= MaxItems.Value) {
                if (insertIndex < 0 || insertIndex >= SelectedVariables.Count)
                { //This is drop at the end of a list, when no room
                    return false; 
                }
                else
                    Remove(SelectedVariables[insertIndex], true);
            }
            // A negative index, a drop past the end, appends.
            AddReplaceItem(ds, insertIndex < 0 ? null : insertIndex);
            return true;
        }

        internal void RefreshAvailables()
        {
            AvailableVariables.Refresh();
            AvailablePopupVariables.Refresh();
            // The add button hides when nothing is available or a multi-slot container is full. A
            // full single-slot container keeps it visible, and ButtonReplace below is then true.
            var areNotAvailable =  AvailableVariables.Cast<object>().Count() == 0 ||  
        (MaxItems is not null && MaxItems.GetValueOrDefault() > 1 && MaxItems.GetValueOrDefault() <= SelectedVars.Count);
            ButtonVisibility = (areNotAvailable) ? 
                Visibility.Collapsed : Visibility.Visible;

            ButtonReplace = MaxItems is not null  && MaxItems.GetValueOrDefault() <= SelectedVars.Count;
        }
        internal void OnSearchChanged(string text)
        {
            // Only the popup view is refiltered, because the main available view ignores the
            // search text.
            _popupFilterText = text;
            AvailablePopupVariables.Refresh();
        }
    }
}
