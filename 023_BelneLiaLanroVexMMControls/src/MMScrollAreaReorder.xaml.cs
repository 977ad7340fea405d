/*
 * A WPF window that lets the user move the items of a list up or down one step at a time. On load
 * it builds DataSource from the view model: DataProperty is resolved to a vector or list-values
 * property whose index basis is a child-count basis, and each child's "id", or optionally its
 * "value", becomes a display item. A move sends an index permutation to ViewModel.ReorderChildren
 * under the basis data path, mirrors it in DataSource, and refreshes the up and down buttons.
 * ViewModel and DataProperty must be set before the window loads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using System.Windows.Threading;

namespace BelneLia.LanroVex.MMControls
{
    public partial class MMScrollAreaReorder : Window
    {
        /// <summary>
        /// Defaults to null. InitDataSource only builds a list while this is still null, so a
        /// collection assigned by the caller is kept.
        /// </summary>
        public static readonly DependencyProperty DataSourceProperty = 
                DependencyProperty.Register("DataSource", typeof (ObservableCollection<RecorderItem>), typeof (MMScrollAreaReorder), new UIPropertyMetadata(null));

        /// <summary>
        /// Data path of the child-count index basis. It is resolved on the first reorder and reused
        /// for every later one.
        /// </summary>
        private string _path;

        #region constructor
        public MMScrollAreaReorder()
        {
            InitializeComponent();
        }
        #endregion


        #region functions
        #region getter and setter
        public ObservableCollection<RecorderItem> DataSource
        {
            get { return (ObservableCollection<RecorderItem>)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public MMViewModel ViewModel { get; set; }

        public string DataProperty { get; set; }

        /// <summary>
        /// When true, the display text falls back to the child's "value" if its "id" is empty or
        /// starts with "#".
        /// </summary>
        public bool AllowUseValueInReorder { get; set; }
        #endregion

        #region event
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void MoveUp_Click(object sender, RoutedEventArgs e)
        {
            // ResetButtonIsEnabled enables MoveUp only when SelectedIndex is above 0, so the
            // target index stays in range.
            Reorder(List.SelectedIndex, List.SelectedIndex - 1);
        }

        private void MoveDown_Click(object sender, RoutedEventArgs e)
        {
            // MoveDown is enabled only when the selection is not the last item, so SelectedIndex +
            // 1 stays below DataSource.Count.
            Reorder(List.SelectedIndex, List.SelectedIndex + 1);
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ResetButtonIsEnabled();
        }

        private void Reorder(int oldIndex, int newIndex)
        {
            if (ViewModel == null || DataProperty == null)
                return;

            // Same resolution as in InitDataSource. A property of neither type leaves _path null.
            if (_path == null)
            {
                CxvVectorPropertyData vectorData = ViewModel.ResolveViewPropertyPath(DataProperty, null) as CxvVectorPropertyData;
                if (vectorData != null)
                {
                    CxvChildCountIndexBasisData countIndexBasis;
                    if ((countIndexBasis = vectorData.IndexBasis as CxvChildCountIndexBasisData) == null)
                        return;

                    _path = countIndexBasis.IndexBasis.DataPath;
                }
                else
                {
                    CxvListValuesPropertyData listValuesData = ViewModel.ResolveViewPropertyPath(DataProperty, null) as CxvListValuesPropertyData;
                    if (listValuesData != null)
                    {
                        CxvChildCountIndexBasisData countIndexBasis;
                        if ((countIndexBasis = listValuesData.IndexBasis as CxvChildCountIndexBasisData) == null)
                            return;

                        _path = countIndexBasis.IndexBasis.DataPath;
                    }
                }
            }
            // Builds a permutation that swaps the two positions and keeps the rest. For example,
            // with 4 items, oldIndex 2 and newIndex 1 give [0, 2, 1, 3]. Because moves are always
            // adjacent, this swap matches what DataSource.Move does.
            List<int> indexList = new List<int>();
            for (var i = 0; i < DataSource.Count; i++)
            {
                var index = i;
                if (index == oldIndex)
                {
                    index = newIndex;
                }
                else if (index == newIndex)
                {
                    index = oldIndex;
                }
                indexList.Add(index);
            }
            // The view model is reordered first, and the local collection is then moved to match
            // it.
            ViewModel.ReorderChildren(_path, indexList);
            DataSource.Move(oldIndex, newIndex);
            ResetButtonIsEnabled();
        }

        private void ResetButtonIsEnabled()
        {
            // With zero or one item nothing can move, whatever is selected.
            if (List.Items.Count <= 1)
            {
                MoveUp.IsEnabled = false;
                MoveDown.IsEnabled = false;
                return;
            }

            MoveUp.IsEnabled = List.SelectedIndex > 0;
            // SelectedIndex is -1 when nothing is selected, so the >= 0 check disables MoveDown in
            // that case; MoveUp is disabled because -1 is not above 0.
            MoveDown.IsEnabled = DataSource != null && List.SelectedIndex < DataSource.Count - 1 && List.SelectedIndex >= 0;
        }


        private void ReorderWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The data is built before the buttons are set, so the count check sees the filled
            // list.
            InitDataSource();
            ResetButtonIsEnabled();
        }

        #endregion
        #region helpers
        private void InitDataSource()
        {
            if (DataSource == null && !string.IsNullOrEmpty(DataProperty) && ViewModel != null)
            {
                var basePath = string.Empty;
                CxvChildCountIndexBasisData basis = null;

                CxvVectorPropertyData vectorData = ViewModel.ResolveViewPropertyPath(DataProperty, null) as CxvVectorPropertyData;
                if (vectorData != null)
                {
                    if ((basis = vectorData.IndexBasis as CxvChildCountIndexBasisData) == null)
                        return;

                    basePath = basis.IndexBasis.DataPath;
                }
                else
                {
                    CxvListValuesPropertyData listValuesData = ViewModel.ResolveViewPropertyPath(DataProperty, null) as CxvListValuesPropertyData;
                    if (listValuesData != null)
                    {
                        if ((basis = listValuesData.IndexBasis as CxvChildCountIndexBasisData) == null)
                            return;

                        basePath = basis.IndexBasis.DataPath;
                    }
                }

                // If DataProperty matched neither property type, basePath is still empty and basis
                // is null, so this return also keeps the loop below from touching a null basis.
                if (string.IsNullOrEmpty(basePath))
                    return;


                // Set when the last child yields no display text. Together with basis.HasProxyRow
                // it decides whether that last row is dropped.
                bool hasProxyRow = false;
                var index = 0;
                DataSource = new ObservableCollection<RecorderItem>();
                foreach (string childId in basis.ChildIdsVector)
                {
                    // The index is incremented before use, so it runs from 1 and index ==
                    // ChildIdsVector.Length marks the last child.
                    index++;
                    string value = CxsConverter.ValueToString(ViewModel.ExpandDataPathAndGet(
                        basePath + "." + childId, "id"));
                    if (AllowUseValueInReorder)
                    {
                        if (string.IsNullOrEmpty(value))
                        {
                            value = CxsConverter.ValueToString(ViewModel.ExpandDataPathAndGet(
                                basePath + "." + childId, "value"));
                            // An empty id and an empty value on the last child mark it as a
                            // possible proxy row.
                            if (string.IsNullOrEmpty(value) && index == basis.ChildIdsVector.Length)
                            {
                                hasProxyRow = true;
                            }
                        }
                        else if (value.StartsWith("#"))
                        {
                            string valId = CxsConverter.ValueToString(ViewModel.ExpandDataPathAndGet(
                                basePath + "." + childId, "value"));
                            if (!string.IsNullOrEmpty(valId))
                            {
                                value = valId;
                            }
                            else 
                            {
                                // An id starting with "#" with no value on the last child is also
                                // treated as a possible proxy row; its "#" id stays as the display
                                // text.
                                if (index == basis.ChildIdsVector.Length)
                                {
                                    hasProxyRow = true;

                                }
                            }
                        }
                    }

                    // Without AllowUseValueInReorder the id is shown as read, even when empty.
                    DataSource.Add(new RecorderItem() { DisplayValue = value });
                }

                // The last entry is removed only when the basis reports a proxy row and the last
                // child produced no usable text. Neither condition alone removes anything.
                if (basis.HasProxyRow)
                {
                    if (hasProxyRow)
                    {
                        DataSource.RemoveAt(DataSource.Count - 1);
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
