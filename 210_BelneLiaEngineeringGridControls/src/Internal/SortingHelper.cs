/*
 * Re-sorts a GridControl's rows by the sort descriptions in a lazily created
 * GridControlSortingInfo and pushes the result into the grid as its items source.
 * InvalidateSorting merges repeated requests into one dispatcher callback. That callback drops the
 * sorts when any sorted column has left the data source, raises the DataSorting event, and runs
 * DoDefaultSorting unless a handler marked the event handled. Default sorting takes the filtered
 * rows, orders them by each sort column's cell value using that column's comparer, and keeps a
 * trailing newly added row last.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using BelneLia.Engineering.GridControls.EventArgs;

namespace BelneLia.Engineering.GridControls.Internal
{
    internal class SortingHelper
    {
        public SortingHelper(GridControl gridControl)
        {
            if (gridControl == null) throw new ArgumentNullException(nameof(gridControl));
            this._gridControl = gridControl;
        }
        private readonly GridControl _gridControl;
        private GridControlSortingInfo _sortingInfo;
        public GridControlSortingInfo SortingInfo
        {
            get
            {
                if (_sortingInfo == null)
                {
                    _sortingInfo = new GridControlSortingInfo(_gridControl);
                }
                return _sortingInfo;
            }
        }

        /// <summary>
        /// Stays true from scheduling until the callback runs, so three InvalidateSorting calls in
        /// a row queue a single sort.
        /// </summary>
        private bool _invalidateSortingFlag;
        public void InvalidateSorting()
        {
            if (!_invalidateSortingFlag)
            {
                _invalidateSortingFlag = true;
                _gridControl.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this._gridControl.DataSource != null
                        && this.SortingInfo.SortedItems.FirstOrDefault(x => !this._gridControl.DataSource.Columns.Contains(x.Column)) != null)
                    {
                        this.SortingInfo.ClearSortsWithoutEvents();
                    }
                    GridControlDataSortingEventArgs e = new GridControlDataSortingEventArgs(this._gridControl, this.SortingInfo.SortedItems, GridControl.DataSortingEvent, this._gridControl);
                    this._gridControl.OnDataSorting(e);
                    if (!e.Handled)
                    {
                        this.DoDefaultSorting();
                    }
                    _invalidateSortingFlag = false;
                }));
            }
        }
        public void DoDefaultSorting()
        {
            // Resetting the flag here lets a later InvalidateSorting schedule a new pass after a
            // direct call.
            if (_invalidateSortingFlag) _invalidateSortingFlag = false;
            if (this._gridControl.DataGrid != null && this._gridControl.DataSource != null)
            {
                var rows = _gridControl.InternalFilterHelper.GetFilteredRows();
                if (rows != null)
                {
                    if (this.SortingInfo.SortedItems.Count == 0)
                    {
                        // With no sort descriptions, the filtered order is used unchanged.
                        this.CheckAndUpdateItemsSource(rows);
                    }
                    else
                    {
                        var firstItem = this.SortingInfo.SortedItems[0];
                        // Due to we don't want sort on last newly add, if we have any sort fields.
                        var lastNewRow = rows.LastOrDefault() is DataRow dr && dr.IsNewlyAdded ? dr : null;
                        // Only the last row is checked, and it must be newly added to be set
                        // aside.
                        if (lastNewRow != null) rows.Remove(lastNewRow);
                        IOrderedEnumerable<DataRow> newRows = null;
                        if (firstItem.SortDirection == System.ComponentModel.ListSortDirection.Ascending)
                        {
                            // The first sort item is the primary key, and each following item is
                            // added with ThenBy/ThenByDescending. Cell values come from
                            // InternalCellValueHelper and are compared with the column's
                            // ResolvedValueComparer.
                            newRows = rows.OrderBy(x => _gridControl.InternalCellValueHelper.GetCellValue(x, firstItem.Column), firstItem.Column.ResolvedValueComparer);
                        }
                        else
                        {
                            newRows = rows.OrderByDescending(x => _gridControl.InternalCellValueHelper.GetCellValue(x, firstItem.Column), firstItem.Column.ResolvedValueComparer);
                        }
                        for (int i = 1; i < this.SortingInfo.SortedItems.Count; i++)
                        {
                            // The loop variable is declared inside the loop, so each deferred key
                            // selector captures its own sort item rather than the last one.
                            var sortedItem = this.SortingInfo.SortedItems[i];
                            if (sortedItem.SortDirection == System.ComponentModel.ListSortDirection.Ascending)
                            {
                                newRows = newRows.ThenBy(x => _gridControl.InternalCellValueHelper.GetCellValue(x, sortedItem.Column), sortedItem.Column.ResolvedValueComparer);

                            }
                            else
                            {
                                newRows = newRows.ThenByDescending(x => _gridControl.InternalCellValueHelper.GetCellValue(x, sortedItem.Column), sortedItem.Column.ResolvedValueComparer);
                            }
                        }
                        // Sort last new Row always at last if we have any sort fields.
                        if (lastNewRow == null)
                        {
                            this.CheckAndUpdateItemsSource(newRows);
                        }
                        else
                        {
                            // Union appends the newly added row after the sorted rows. It also
                            // removes duplicate rows under default equality.
                            this.CheckAndUpdateItemsSource(newRows.Union(new[] { lastNewRow }));
                        }
                    }
                }
            }
        }
        private void CheckAndUpdateItemsSource(IEnumerable<DataRow> newRows)
        {
            // The items source is replaced only when the new sequence differs from the current
            // bound rows, which avoids a needless reset.
            if (!this._gridControl.BoundRows.SequenceEqual(newRows))
            {
                this._gridControl.DirectlySetItemsSource(newRows);
            }
        }
    }
}
