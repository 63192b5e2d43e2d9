/*
 * Keeps the pool of datasets that no variable container has selected and exposes it to WPF as a
 * filtered view. The constructor links each container back to this object, has every container
 * build its selection before any builds its available list, then seeds the pool with the
 * unselected datasets. The view's filter combines a title search, a type choice and a check
 * against every container's selection. Changing the filter text or type refreshes the view. A
 * dataset handed back by a container is reinserted at its position from the constructor's array,
 * and then this view and every container refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using UILib.Common;
using UILib.Controls;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace UILib.ViewModels
{
    public class VariablesControlViewModel : INotifyPropertyChangedImpl
    {
        private ICollectionView _availableVariables;
        private FilterVarTypeInfo[] _filterVarTypes;

        private ObservableCollection<DatasetInfoEx> _avaibleDatasets;
        private DatasetInfoEx[] _datasets;
        Dictionary< int, int> _datasetsOrder;

        private VariableContainerInfo[] _variableContainers;
        private CollectionViewSource _availableCVS;

        private VariableTypeSelecEnum _filterVariableType = VariableTypeSelecEnum.All;
        private string _filterText = string.Empty;

        public VariablesControlViewModel(DatasetInfoEx[] datasets, VariableContainerInfo[] variableContainers)
        {
            _datasets = datasets;
            // Maps each ItemId to its position in the constructor's array so AddToAvailable can
            // put returned variables back in their original order. ToDictionary throws if two
            // datasets share an ItemId.
            _datasetsOrder = datasets.Select((item, index) => new { ItemId = item.ItemId, index }).ToDictionary(x => x.ItemId, x => x.index);
            _variableContainers = variableContainers;

            // Two separate loops, so every container has its Parent set and its selection built
            // before any container builds its available list.
            foreach (var variableContainerInfo in _variableContainers)
            {
                variableContainerInfo.Parent = this;
                variableContainerInfo.MakeSelectedVars();
            }
            foreach (var variableContainerInfo in _variableContainers)
            {
                variableContainerInfo.MakeAvailableVars();
            }

            // Union of item ids selected in any container; an id selected by two containers counts
            // once.
            HashSet<int> allUsedVars = variableContainers.SelectMany(varCont => varCont.SelectedVars).ToHashSet();
            _avaibleDatasets = new ObservableCollection<DatasetInfoEx>(datasets.Where(item => !allUsedVars.Contains(item.ItemId)));

            _availableCVS = new CollectionViewSource { Source = _avaibleDatasets };
            // The filter only hides items in the view; _avaibleDatasets itself keeps them.
            _availableCVS.View.Filter += FilterAvailableVariables;
            AvailableVariables = _availableCVS.View;

            // A type option is offered only when some container allows that type and some dataset
            // has it. For example, if containers allow Continious and Label but the datasets are
            // only Categorical and Label, the options are All and Label.
            HashSet<VariableTypeEnum> allowedVarTypes = variableContainers.SelectMany(c => c.AllowedVarTypes).ToHashSet();
            HashSet<VariableTypeEnum> datasetVarTypes = datasets.Select(ds => ds.VariableType).ToHashSet();

            var vtypes = new List<FilterVarTypeInfo>();
            vtypes.Add(new FilterVarTypeInfo { Title = Localized.Get("String_All"), VariableType = VariableTypeSelecEnum.All, ImageVisibility = Visibility.Collapsed });
            if (allowedVarTypes.Contains(VariableTypeEnum.Continious) && datasetVarTypes.Contains(VariableTypeEnum.Continious))
                vtypes.Add(new FilterVarTypeInfo { Title = Localized.Get("String_Continious"), VariableType = VariableTypeSelecEnum.Continious, ImageVisibility = Visibility.Visible, ImageId = 15128 });
            if (allowedVarTypes.Contains(VariableTypeEnum.Categorical) && datasetVarTypes.Contains(VariableTypeEnum.Categorical))
                vtypes.Add(new FilterVarTypeInfo { Title = Localized.Get("String_Categorical"), VariableType = VariableTypeSelecEnum.Categorical, ImageVisibility = Visibility.Visible, ImageId = 15124 });
            if (allowedVarTypes.Contains(VariableTypeEnum.Label) && datasetVarTypes.Contains(VariableTypeEnum.Label))
                vtypes.Add(new FilterVarTypeInfo { Title = Localized.Get("String_Label"), VariableType = VariableTypeSelecEnum.Label, ImageVisibility = Visibility.Visible, ImageId = 15132 });
            _filterVarTypes = vtypes.ToArray();
            _filterVariableType = VariableTypeSelecEnum.All;
        }

        private bool FilterAvailableVariables(object obj)
        {
            DatasetInfoEx dsi = obj as DatasetInfoEx;
            if (dsi == null)
                return true;

            // An empty search matches everything. Otherwise the match is a substring test that
            // ignores case, so "age" matches "Average".
            if (!String.IsNullOrEmpty(_filterText) && dsi.Title.IndexOf(_filterText, StringComparison.CurrentCultureIgnoreCase) < 0)
                return false;

            // All skips the type test, so VarTypeFromSelVarType is never called with All here.
            if (_filterVariableType != VariableTypeSelecEnum.All &&
                dsi.VariableType != VarTypeFromSelVarType(_filterVariableType))
                return false;

            // Even if an item is still in AvailableDatasets, it is hidden while any container has it
            // selected.
            foreach (var varCont in VariableContainers)
            {
                if (varCont.SelectedVars.Contains(dsi.ItemId))
                    return false;
            }
            return true;
        }

        private VariableTypeEnum VarTypeFromSelVarType(VariableTypeSelecEnum filterVariableType)
        {
            switch (filterVariableType)
            {
                case VariableTypeSelecEnum.Continious:
                    return VariableTypeEnum.Continious;

                case VariableTypeSelecEnum.Categorical:
                    return VariableTypeEnum.Categorical;

                case VariableTypeSelecEnum.Label:
                    return VariableTypeEnum.Label;
            }
            // Only All reaches this line. It yields a value other than the three types returned
            // above.
            return (VariableTypeEnum)(-1);
        }

        public ICollectionView AvailableVariables
        {
            get => _availableVariables;
            set => SetField(ref _availableVariables, value);
        }
        public VariableContainerInfo[] VariableContainers { get { return _variableContainers; } }
        public DatasetInfoEx[] Datasets { get { return _datasets; } }

        public VariableTypeSelecEnum FilterVariableType
        {
            get => _filterVariableType;
            set
            {
                SetField(ref _filterVariableType, value);
                // The view does not re-run its filter when the field changes, so it is refreshed
                // by hand.
                _availableCVS.View.Refresh();
            }
        }

        public FilterVarTypeInfo[] FilterVarTypes => _filterVarTypes;

        /// <summary>
        /// If the sender is not a SearchTextBox, the previous search text is kept, but the view is
        /// still refreshed.
        /// </summary>
        internal void OnFilterTextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            SearchTextBox stb = sender as SearchTextBox;
            if (stb != null)
                _filterText = stb.Text;
            _availableCVS.View.Refresh();
        }

        /// <summary>
        /// Refreshes this view and then each container's own available list, so all of them reflect
        /// the current selections.
        /// </summary>
        public void RefreshAvailables()
        {
            _availableCVS.View.Refresh();
            foreach (var varCont in VariableContainers)
            {
                varCont.RefreshAvailables();
            }
        }

        /// <summary>
        /// Same selection test as the end of FilterAvailableVariables: true only when no container
        /// has the dataset's ItemId selected.
        /// </summary>
        internal bool IsAvailableVar(DatasetInfoEx dsi)
        {
            foreach (var varCont in VariableContainers)
            {
                if (varCont.SelectedVars.Contains(dsi.ItemId))
                    return false;
            }
            return true;
        }

        internal void AddToAvailable(DatasetInfoEx toInsertDS)
        {
            // Throws if the ItemId was not in the constructor's array.
            int order = _datasetsOrder[toInsertDS.ItemId];
            int indexToIns = AvailableDatasets.Count;
            // This works on the assumption that AvailableDatasets is already in constructor order.
            // The method inserts before the first item whose order is greater. For example, with
            // available orders 0, 2, 4 and an incoming order of 3, it stops at index 2 and inserts
            // there. If no order is greater, indexToIns stays at Count and the item is appended.
            for (int ix = 0; ix < AvailableDatasets.Count; ix++)
            {
                if (_datasetsOrder[AvailableDatasets[ix].ItemId] > order)
                {
                    indexToIns = ix;
                    break;
                }
            }
            AvailableDatasets.Insert(indexToIns, toInsertDS);
            // Refreshes so that this view and the containers re-run their filters against the
            // changed pool.
            this.RefreshAvailables();
        }

        public ObservableCollection<DatasetInfoEx> AvailableDatasets => _avaibleDatasets;
    }
}
