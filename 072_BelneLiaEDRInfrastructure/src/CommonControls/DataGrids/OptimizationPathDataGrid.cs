/*
 * Read-only, single-row results grid that keeps its SelectedIndex in step with the view model in
 * both directions and sorts columns with its own comparer. View model SelectedIndexChanged events
 * move the grid's selection; a selection made in the grid writes the source index back while that
 * handler is detached. Sorting is intercepted: the direction toggles and a CompareCell is set as
 * CustomSort on the default ListCollectionView. CompareCell compares the view model's cell text,
 * numerically when it parses, and keeps the last source row (and for two named apps also the
 * second-last) at the bottom whatever the direction.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids.ViewModels;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public class OptimizationPathDataGrid : ResultsColumnDataGrid
    {
        #region Constructor

        public OptimizationPathDataGrid()
            : base()
        {
            // Sorting is routed to the custom handler below rather than the built-in sort.
            Sorting += OptimizationPathDataGrid_Sorting;
            SelectionUnit = DataGridSelectionUnit.FullRow;
            HorizontalAlignment = HorizontalAlignment.Left;
            CanUserSortColumns = true;
            SelectionMode = DataGridSelectionMode.Single;
            IsReadOnly = true;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Detaches from the old view model so it stops moving this grid, then attaches to the new
        /// one and copies its current index.
        /// </summary>
        protected override void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            base.OnDataContextChanged(sender, e);
            EDRResultsColumnDataGridViewModel newVM = e.NewValue as EDRResultsColumnDataGridViewModel;
            EDRResultsColumnDataGridViewModel oldVM = e.OldValue as EDRResultsColumnDataGridViewModel;

            if (oldVM != null)
            {
                oldVM.SelectedIndexChanged -= OnSelectedIndexChanged;
            }

            if (newVM != null)
            {
                newVM.SelectedIndexChanged += OnSelectedIndexChanged;
                SelectedIndex = newVM.SelectedIndex;
            }
        }

        /// <summary>
        /// Moves the grid's selection when the view model reports a new index.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, SelectedIndexChangedEventArgs e)
        {
            SelectedIndex = e.SelectedIndex;
        }

        /// <summary>
        /// The handler is detached while writing, so any SelectedIndexChanged raised by this write
        /// does not set the grid's SelectedIndex again.
        /// </summary>
        protected override void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (DataContext != null)
            {
                var viewModel = DataContext as EDRResultsColumnDataGridViewModel;
                viewModel.SelectedIndexChanged -= OnSelectedIndexChanged;
                if (e.AddedItems.Count > 0)
                {
                    // Linear search of Source by Equals for the newly selected item; the loop does
                    // not stop, so the last matching position is the one kept.
                    for (int index = 0; index < viewModel.Source.Count; index++)
                    {
                        if (viewModel.Source[index].Equals(e.AddedItems[0]))
                        {

                            viewModel.SelectedIndex = index;
                        }
                    }
                } 
                else
                {
                    // Nothing selected is stored as -1.
                    viewModel.SelectedIndex = -1;
                }
                viewModel.SelectedIndexChanged += OnSelectedIndexChanged;
            }
        }

        protected override void OnLoadingRow(DataGridRowEventArgs e)
        {
            var viewModel = DataContext as EDRResultsColumnDataGridViewModel;
            // Row headers show the item's 1-based position in Source, so they keep the source
            // numbering after sorting: the item at index 0 shows 1.
            e.Row.Header = viewModel.Source.IndexOf(e.Row.Item as IOnPropertyChanged) + 1;
        }

        #endregion

        #region Methods

        private void OptimizationPathDataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            EDRResultsColumnDataGridViewModel vm = DataContext as EDRResultsColumnDataGridViewModel;
            EDRDataGridColumnHeader columnHeader = e.Column.Header as EDRDataGridColumnHeader;

            IComparer comparer = null;

            // Marking the event handled stops the DataGrid's default sort.
            e.Handled = true;
            // Ascending switches to Descending; Descending or no direction switches to Ascending,
            // so a column's first click sorts ascending.
            ListSortDirection direction = ((e.Column.SortDirection == ListSortDirection.Ascending) ? ListSortDirection.Descending : ListSortDirection.Ascending);

            e.Column.SortDirection = direction;

            ListCollectionView view = CollectionViewSource.GetDefaultView(ItemsSource) as ListCollectionView;
            comparer = new CompareCell(direction, columnHeader.ColumnNumber, vm);
            // A CustomSort on the ListCollectionView takes over the ordering from
            // SortDescriptions.
            view.CustomSort = comparer;
        
        }

        #endregion

    }

    /// <summary>
    /// Orders two row view models by one column's cell text from the view model, with fixed rows
    /// kept at the end.
    /// </summary>
    public class CompareCell : IComparer
    {
        private readonly int _colNumber;
        private readonly ListSortDirection _direction;
        private readonly EDRResultsColumnDataGridViewModel _vm;

        public CompareCell(ListSortDirection direction, int colNumber, EDRResultsColumnDataGridViewModel vm)
        {
            _direction = direction;
            _colNumber = colNumber;
            _vm = vm;
        }

        public int Compare(object xxx, object yyy)
        {
            IOnPropertyChanged x = (IOnPropertyChanged)xxx;
            IOnPropertyChanged y = (IOnPropertyChanged)yyy;

            // Reference equality of the two row objects.
            if (x == y)
            {
                return 0;
            }

            // The last row in Source always sorts after the other, in both directions; only the
            // sign of 2 or -2 matters.
            if (_vm.Source.IndexOf(x) == _vm.Source.Count - 1)
            {
                return 2;
            }

            if (_vm.Source.IndexOf(y) == _vm.Source.Count - 1)
            {
                return -2; 
            }

            // For the apps named Tasc or Aple, the second-last row also goes after every row but
            // the last, which the earlier checks already put behind it.
            if ((_vm.App.Name == "Tasc")||(_vm.App.Name == "Aple"))
            {
                if (_vm.Source.IndexOf(x) == _vm.Source.Count - 2)
                {
                    return 1;
                }

                if (_vm.Source.IndexOf(y) == _vm.Source.Count - 2)
                {
                    return -1;
                }
            }

            string x1 = _vm.GetCellValue(x, _colNumber);
            string y1 = _vm.GetCellValue(y, _colNumber);
            // A trailing " *" marker is removed before comparing: "3.5 *" becomes "3.5".
            if (x1.EndsWith(" *"))
            {
                x1 = x1.Substring(0, x1.Length - 2);
            }

            if (y1.EndsWith(" *"))
            {
                y1 = y1.Substring(0, y1.Length - 2);
            }

            double intX;
            double intY;

            // If either value parses, both are compared as numbers, and a value that failed to
            // parse counts as 0: "abc" against "2" compares 0 with 2.
            bool xIsNumber = double.TryParse(x1, out intX);
            bool yIsNumber = double.TryParse(y1, out intY);
            if (!xIsNumber && !yIsNumber)
            { 
                if (_direction == ListSortDirection.Ascending)
                {
                    // Plain string comparison when neither value is numeric; descending just swaps
                    // the operands.
                    return x1.CompareTo(y1);
                }
                return y1.CompareTo(x1);
            }
            else 
            {
                if (_direction == ListSortDirection.Ascending)
                {
                    return intX.CompareTo(intY);
                }
                return intY.CompareTo(intX);
            }            
        }
    }
}
