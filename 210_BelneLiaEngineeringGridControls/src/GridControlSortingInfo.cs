#region using directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

#endregion

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Represents a DataColumn item used in GridControl sorting.
    /// </summary>
    public class DataColumnSortingItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataColumnSortingItem"/> class.
        /// </summary>
        /// <param name="column">The column that should be sorted.</param>
        /// <param name="sortDirection">The sort direction.</param>
        /// <exception cref="ArgumentNullException"><paramref name="column"/> is <c>null</c>.</exception>
        public DataColumnSortingItem(DataColumn column, ListSortDirection sortDirection)
        {
            if (column == null)
            {
                throw new ArgumentNullException(nameof(column));
            }

            Column = column;
            SortDirection = sortDirection;
        }

        /// <summary>
        /// Gets the column in the collection to be sorted.
        /// </summary>
        public DataColumn Column { get; private set; }

        /// <summary>
        /// Gets or sets a value specifying the sort order for a column.
        /// </summary>
        public ListSortDirection SortDirection { get; set; }
    }

    /// <summary>
    /// Represents a wrapper around collection of sorted columns of a <see cref="GridControl"/>.
    /// </summary>
    public class GridControlSortingInfo
    {
        private readonly List<DataColumnSortingItem> _sortedItems;

        private readonly GridControl _gridControl;

        private int _suppressUpdateFlag;

        /// <summary>
        /// Initializes a new instance of the <see cref="GridControlSortingInfo"/> class.
        /// </summary>
        /// <param name="gridControl">The grid control.</param>
        /// <exception cref="ArgumentNullException"><paramref name="gridControl"/> is <c>null</c>.</exception>
        public GridControlSortingInfo(GridControl gridControl)
        {
            if (gridControl == null)
            {
                throw new ArgumentNullException(nameof(gridControl));
            }

            _gridControl = gridControl;
            _sortedItems = new List<DataColumnSortingItem>();
            SortedItems = new ReadOnlyCollection<DataColumnSortingItem>(_sortedItems);
        }

        /// <summary>
        /// Gets a collection of <see cref="DataColumnSortingItem"/> objects used for sorting the <see cref="GridControl"/>.
        /// </summary>
        public ReadOnlyCollection<DataColumnSortingItem> SortedItems { get; private set; }

        /// <summary>
        /// Gets the sort direction for a sorted <see cref="DataColumn"/> in the <see cref="GridControl"/>.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <returns>A <see cref="ListSortDirection"/> that indicates the <see cref="ListSortDirection"/> of a <see cref="DataColumn"/> in the <see cref="GridControl"/>; otherwise, <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="column"/> is null.</exception>
        public ListSortDirection? GetSortDirection(DataColumn column)
        {
            if (column == null)
            {
                throw new ArgumentNullException(nameof(column));
            }

            // Columns are matched by reference, and there is at most one entry per column.
            var item = _sortedItems.FirstOrDefault(x => x.Column == column);
            if (item != null)
            {
                return item.SortDirection;
            }

            return null;
        }

        /// <summary>
        /// Adds a <see cref="DataColumnSortingItem"/> with the specified <paramref name="column"/> and the <paramref name="sortDirection"/> to the sorted columns collection.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="sortDirection">A <see cref="ListSortDirection"/> that indicates the sort order for the specified column.</param>
        /// <remarks>Potentially, it may throw an exception if there are rows that are still not loaded.</remarks>
        /// <exception cref="ArgumentNullException"><paramref name="column"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">The specified column is not in the columns collection of the target DataGridControl's DataSource.</exception>
        public void SetSort(DataColumn column, ListSortDirection sortDirection)
        {
            if (column == null)
            {
                throw new ArgumentNullException(nameof(column));
            }

            // A column that is not in the current DataSource is refused, as is any column while
            // there is no DataSource at all.
            if (_gridControl.DataSource == null
                || !_gridControl.DataSource.Columns.Contains(column))
            {
                throw new ArgumentException("Specified column is not in the columns collection of the target GridControl's DataSource.");
            }

            var item = _sortedItems.FirstOrDefault(x => x.Column == column);
            if (item != null)
            {
                // Setting the same direction again raises nothing. A new column is added at the
                // end, so list order is the order in which sorts were added.
                if (item.SortDirection != sortDirection)
                {
                    var oldDirection = item.SortDirection;
                    item.SortDirection = sortDirection;
                    // The data source is told first and the column after it; a locked state
                    // silences only the data source, never the column.
                    OnSortingInfoChanged();
                    NotifyColumn(item.Column, oldDirection, sortDirection);
                }
            }
            else
            {
                _sortedItems.Add(new DataColumnSortingItem(column, sortDirection));
                OnSortingInfoChanged();
                NotifyColumn(column, null, sortDirection);
            }
        }

        /// <summary>
        /// Removes a <see cref="DataColumnSortingItem"/> with the specified <paramref name="column"/> from sorted columns collection.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <remarks>Potentially, it may throw an exception if there are rows that are still not loaded.</remarks>
        /// <exception cref="ArgumentNullException"><paramref name="column"/> is <c>null</c>.</exception>
        public void RemoveSort(DataColumn column)
        {
            if (column == null)
            {
                throw new ArgumentNullException(nameof(column));
            }

            var item = _sortedItems.FirstOrDefault(x => x.Column == column);
            if (item != null)
            {
                _sortedItems.Remove(item);
                OnSortingInfoChanged();
                // The column gets the direction that was removed as its old value.
                NotifyColumn(column, item.SortDirection, null);
            }
        }

        /// <summary>
        /// Removes all sort entries from grid control.
        /// </summary>
        public void ClearSorts()
        {
            if (_sortedItems.Count > 0)
            {
                ClearSortsWithoutEvents();
                OnSortingInfoChanged();
            }
        }

        /// <summary>
        /// The columns are still notified; only the data source notification is skipped. Each
        /// column gets its old direction and null before the list is emptied.
        /// </summary>
        public void ClearSortsWithoutEvents()
        {
            if (_sortedItems.Count > 0)
            {
                foreach (var item in _sortedItems)
                {
                    NotifyColumn(item.Column, item.SortDirection, null);
                }

                _sortedItems.Clear();
            }
        }

        /// <summary>
        /// Locks the internal <see cref="GridControl"/> and <see cref="DataTable"/> from notifications.
        /// </summary>
        public void LockNotification()
        {
            // This is a counter, so locks nest. Each lock needs a matching unlock, and
            // notifications resume only at zero.
            _suppressUpdateFlag++;
        }

        /// <summary>
        /// Unlocks the internal <see cref="GridControl"/> and <see cref="DataTable"/>.
        /// </summary>
        /// <param name="notify"><c>true</c> to notify the control and the data table; otherwise, <c>false</c>.</param>
        public void UnlockNotification(bool notify)
        {
            _suppressUpdateFlag--;

            // An unlock that is not the last one, or that passes false, raises nothing, even if
            // changes were made while locked.
            if (notify && _suppressUpdateFlag == 0)
            {
                OnSortingInfoChanged();
            }
        }

        private void NotifyColumn(DataColumn column, ListSortDirection? oldDirection, ListSortDirection? newDirection)
        {
            column.OnSortDirectionChanged(oldDirection, newDirection);
        }

        private void OnSortingInfoChanged()
        {
            // Changes made while locked are not queued; they are lost unless the final unlock
            // passes true.
            if (_suppressUpdateFlag == 0 && _gridControl.DataSource != null)
            {
                _gridControl.DataSource.OnSortingInfoChanged();
            }
        }
    }
}
