/*
 * Reads and changes a GridControl's selection by combining three sources: the DataGrid's selected
 * items (rows), its selected cells, and an IsColumnSelected flag held on each DataColumn or
 * PlaceholderColumn. Query properties merge these into rows, columns and cells. The ordered
 * variants sort by bound-row position, then by logical display index. Several mutators wrap their
 * work in LockSelectionChanged/UnlockSelectionChanged, a counter that holds back the grid's
 * selection-changed event until it returns to zero. A nested persister records the selection as
 * positions, clears it, and reapplies it later, keeping the event locked from save to restore.
 */
using BelneLia.Engineering.GridControls.EventArgs;
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;

namespace BelneLia.Engineering.GridControls.Internal
{
    internal class SelectionHelper
    {
        #region constructor
        /// <summary>
        /// All other members reach the data source and the DataGrid through this grid control, so
        /// it must not be null.
        /// </summary>
        public SelectionHelper(GridControl gc)
        {
            if (gc == null) throw new ArgumentNullException(nameof(gc));
            this._gc = gc;
        }
        #endregion
        #region private members
        private readonly GridControl _gc;
        private GridControlDataGrid DataGrid
        {
            get { return _gc.DataGrid; }
        }
        #endregion
        /// <summary>
        /// Most members check this first. When it is false, the enumerators yield nothing and the
        /// mutators do nothing.
        /// </summary>
        public bool IsReady
        {
            get
            {
                return _gc.DataSource != null && this.DataGrid != null;
            }
        }
        /// <summary>
        /// True only when at least one row and one column exist and are visible. After that, any
        /// one of these is enough: a selected item that is not a fake row, a visible selected cell,
        /// or a visible column carrying the selected flag.
        /// </summary>
        public bool HasSelection
        {
            get
            {
                if (this.IsReady)
                {
                    if (_gc.DataSource.Rows.Count == 0 || _gc.DataSource.Columns.Count == 0) return false;
                    if (!_gc.DataSource.Rows.Any(x => x.ResolvedVisibility == System.Windows.Visibility.Visible)) return false;
                    if (!_gc.DataSource.Columns.Any(x => x.Visibility == System.Windows.Visibility.Visible)) return false;

                    if (this.DataGrid.SelectedItems != null)
                    {
                        // Fake rows are ignored, so a selection made only of fake rows counts as
                        // no selection.
                        if (this.DataGrid.SelectedItems.OfType<DataRow>().Any(x => !x.IsFakeRow))
                        {
                            return true;
                        }
                    }
                    if (this.SelectedCells.Any())
                    {
                        return true;
                    }
                    foreach (var dataGridColumn in this._gc.DataGrid.Columns)
                    {
                        if (dataGridColumn.Visibility == Visibility.Visible && this.IsDataGridCoumnSelected(dataGridColumn))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// When every visible column is flagged, all bound rows count as selected. Otherwise the
        /// DataGrid's selected items are returned without fake rows. The loop casts each item to
        /// DataRow, so the items must be DataRows.
        /// </summary>
        public IEnumerable<DataRow> SelectedRows
        {
            get
            {
                if (this.IsReady)
                {
                    if (this.IsAllSelected)
                    {
                        foreach (var row in _gc.BoundRows)
                        {
                            yield return row;
                        }
                    }
                    else if (this.DataGrid.SelectedItems != null)
                    {
                        foreach (DataRow row in this.DataGrid.SelectedItems)
                        {
                            if (!row.IsFakeRow)
                                yield return row;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Walks the DataGrid's columns in collection order and looks only at visible ones. A
        /// selected placeholder column expands into its included DataColumns. Every other column is
        /// cast to GridControlColumn, so only these two column kinds are expected.
        /// </summary>
        public IEnumerable<DataColumn> SelectedColumns
        {
            get
            {
                if (this.IsReady)
                {
                    foreach (var column in _gc.DataGrid.Columns)
                    {
                        if (column.Visibility == Visibility.Visible)
                        {
                            if (column is PlaceholderColumn phCol)
                            {
                                if (phCol.IsColumnSelected)
                                {
                                    foreach (var col in phCol.GetIncludedColumns())
                                    {
                                        yield return col;
                                    }
                                }
                            }
                            else
                            {
                                DataColumn dataColumn = ((GridControlColumn)column).DataColumn;
                                if (dataColumn.IsColumnSelected)
                                {
                                    yield return dataColumn;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Get all selected cell infos
        /// </summary>
        public IEnumerable<DataCellInfo> SelectedCells
        {
            get
            {
                if (this.IsReady)
                {
                    // Cells with no column, a hidden column or a fake row are skipped. One
                    // DataGrid cell can expand into more than one DataCellInfo.
                    foreach (var dataGridCellInfo in this.DataGrid.SelectedCells)
                    {
                        // Backend datagrid column can be null, don't know why.
                        // We can ignore the cell since it's not in the grid at all.
                        if (dataGridCellInfo.Column != null && dataGridCellInfo.Column.Visibility == Visibility.Visible
                            && dataGridCellInfo.Item is DataRow dataRow && (!dataRow.IsFakeRow)
                            )
                        {
                            foreach (var cellInfo in GridControlHelper.GetDataCellInfos(dataGridCellInfo))
                            {
                                yield return cellInfo;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Produces the selected cells in row-major order. The sort key is rowIndex * columnsCount
        /// + LogicalDisplayIndex. With 5 columns, a cell in row 2, column 3 gets key 13, and a cell
        /// in row 3, column 0 gets key 15, so the second follows the first. A row missing from
        /// BoundRows has index -1 and therefore sorts ahead of row 0.
        /// </summary>
        public IEnumerable<DataCellInfo> OrderedSelectedCells
        {
            get
            {
                if (this.IsReady)
                {
                    // Bound rows are copied once so that each IndexOf inside the key selector
                    // searches a list instead of re-enumerating BoundRows.
                    var rows = _gc.BoundRows.ToList();
                    int columnsCount = _gc.DataSource.Columns.Count;
                    var query = this.SelectedCells.Select(x => new { x, index = (rows.IndexOf(x.Row) * columnsCount + x.Column.LogicalDisplayIndex) })
                        .OrderBy(c => c.index)
                        .Select(c => c.x);
                    foreach (var cell in query)
                    {
                        yield return cell;
                    }
                }
            }
        }
        /// <summary>
        /// Get total selected cells by columns and rows
        /// </summary>
        public IEnumerable<DataCellInfo> TotalSelectedCells
        {
            get
            {
                if (this.IsReady)
                {
                    // Works in three passes. First, every visible bound row is crossed with each
                    // selected column. Second, each selected row is crossed with the visible
                    // columns that are not column-selected, since the first pass already produced
                    // those cells. Third come the individually selected cells that are covered by
                    // neither a selected row nor a selected column.
                    foreach (var column in this.SelectedColumns)
                    {
                        foreach (var row in _gc.BoundRows)
                        {
                            if (row.ResolvedVisibility == Visibility.Visible)
                                yield return new DataCellInfo(row, column);
                        }
                    }
                    // The rows are materialized so the third pass can call Contains without
                    // re-running the lazy SelectedRows enumeration for every cell.
                    var selectedRows = this.SelectedRows.ToList();
                    foreach (var row in selectedRows)
                    {
                        foreach (var column in _gc.DataSource.Columns)
                        {
                            if ((!column.IsColumnSelected) && column.Visibility == Visibility.Visible)
                                yield return new DataCellInfo(row, column);
                        }
                    }
                    foreach (var cell in this.SelectedCells)
                    {
                        if (!selectedRows.Contains(cell.Row) && (!cell.Column.IsColumnSelected))
                            yield return cell;
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same row-major key as OrderedSelectedCells, applied to the combined cell set
        /// from TotalSelectedCells.
        /// </summary>
        public IEnumerable<DataCellInfo> TotalOrderedSelectedCells
        {
            get
            {
                if (this.IsReady)
                {
                    var rows = _gc.BoundRows.ToList();
                    int columnsCount = _gc.DataSource.Columns.Count;
                    var query = this.TotalSelectedCells.Select(x => new { x, index = (rows.IndexOf(x.Row) * columnsCount + x.Column.LogicalDisplayIndex) })
                        .OrderBy(c => c.index)
                        .Select(c => c.x);
                    foreach (var cell in query)
                    {
                        yield return cell;
                    }
                }
            }
        }
        /// <summary>
        /// True when every visible DataGrid column carries the selected flag, which is the state
        /// SelectAll produces. With no visible columns, or when IsReady is false, nothing rejects
        /// and the result is true. Callers such as SelectedRows check IsReady before relying on it.
        /// </summary>
        public bool IsAllSelected
        {
            get
            {
                if (this.IsReady)
                {
                    foreach (var column in this._gc.DataGrid.Columns)
                    {
                        if (column.Visibility == Visibility.Visible && !this.IsDataGridCoumnSelected(column))
                            return false;
                    }
                }
                return true;
            }
        }

        #region selection changed event support
        /// <summary>
        /// The event is suppressed either by the grid's own flag or while the internal lock counter
        /// is above zero.
        /// </summary>
        public bool ResolvedSuppressSelectionChangedEvent
        {
            get
            {
                return _gc.SupressSelectionChangedEvent || _internalSuppressSelectionChangedEvent > 0;
            }
        }
        /// <summary>
        /// Nesting depth of the lock. Each LockSelectionChanged needs exactly one matching
        /// UnlockSelectionChanged.
        /// </summary>
        private int _internalSuppressSelectionChangedEvent = 0;
        public void LockSelectionChanged()
        {
            _internalSuppressSelectionChangedEvent++;
        }

        /// <summary>
        /// The counter is decremented before the check, so only the unlock that reaches zero can
        /// raise the event. For example, DeselectAll locks (1). RemoveColumnSelectionFlagsSilently
        /// then locks (2) and unlocks with false (1). DeselectAll's final unlock with true (0)
        /// raises exactly one event.
        /// </summary>
        public void UnlockSelectionChanged(bool raiseEvent)
        {
            _internalSuppressSelectionChangedEvent--;
            if (raiseEvent && !this.ResolvedSuppressSelectionChangedEvent)
            {
                _gc.TryInvokeSelectionChanged();
            }
        }
        #endregion

        #region persist and restore selection
        /// <summary>
        /// Created on first use and kept for the helper's lifetime, because the saved indexes must
        /// survive from SaveSelection until the matching RestoreSelection.
        /// </summary>
        private SelectionPersister _persister;
        private SelectionPersister Persister
        {
            get { return _persister ?? (_persister = new SelectionPersister(this)); }
        }
        public void SaveSelection()
        {
            this.Persister.SaveSelection();
        }
        /// <summary>
        /// Wraps the flag in a Lazy so both overloads share one path. The Lazy overload lets a
        /// caller defer the decision, since Value is read only when the restore actually unlocks
        /// with items present.
        /// </summary>
        public void RestoreSelection(bool raiseSelectionChanged)
        {
            this.Persister.RestoreSelection(new Lazy<bool>(() => raiseSelectionChanged));
        }
        public void RestoreSelection(Lazy<bool> raiseSelectionChanged)
        {
            this.Persister.RestoreSelection(raiseSelectionChanged);
        }

        /// <summary>
        /// Records the selection as positions rather than references: row indexes into ItemsSource
        /// and column LogicalDisplayIndex values. On restore, the selection lands on whatever row
        /// and column now occupy those positions.
        /// </summary>
        private class SelectionPersister
        {
            private SelectionHelper Helper { get; }
            /// <summary>
            /// Nesting counter for save/restore pairs. For the sequence Save, Save, Restore,
            /// Restore, only the first Save captures the selection and only the last Restore
            /// reapplies it.
            /// </summary>
            private int _lockFlag = 0;
            public SelectionPersister(SelectionHelper helper)
            {
                this.Helper = helper ?? throw new ArgumentNullException(nameof(helper));
            }
            public void SaveSelection()
            {
                // When the helper is not ready, neither the counter nor the selection-changed lock
                // changes. A save and its restore therefore stay paired only if both see the same
                // readiness.
                if (!this.Helper.IsReady) return;
                if (_lockFlag == 0)
                {
                    this.SaveSelectionInternal();
                }
                _lockFlag++;
            }
            public void RestoreSelection(Lazy<bool> raiseSelectionChanged)
            {
                if (!this.Helper.IsReady) return;
                // The counter is clamped at zero, so extra restores do not drive it negative.
                if (_lockFlag > 0) _lockFlag--;
                if (_lockFlag == 0)
                {
                    this.RestoreSelectionInternal(raiseSelectionChanged);
                }
            }
            /// <summary>
            /// A null list means nothing was captured. Each list is set back to null once its
            /// entries have been reapplied.
            /// </summary>
            private List<int> _persistedRows = null;
            private List<int> _persistedColumns = null;
            private List<(int rowIndex, int columnIndex)> _persistedCells = null;

            private void SaveSelectionInternal()
            {
                // This lock is taken before any early return. RestoreSelectionInternal releases it
                // on every path, so selection-changed events stay suppressed for the whole span
                // between save and restore.
                this.Helper.LockSelectionChanged();

                var items = this.Helper._gc.DataGrid.ItemsSource;
                if (!items.Any()) return;
                // When nothing is selected, the lists are left untouched, so HasPersistedSelection
                // can report false at restore time.
                if (this.Helper.DataGrid.SelectedItems.Count <= 0 && this.Helper.DataGrid.SelectedCells.Count <= 0 && (!this.Helper.SelectedColumns.Any())) return;
                _persistedRows = new List<int>();
                _persistedColumns = new List<int>();
                _persistedCells = new List<(int, int)>();

                // Copying the items into a list gives stable positions for IndexOf. Items that are
                // not found (index -1) are dropped.
                List<object> itemsIndexContainer = items.Cast<object>().ToList();
                foreach (var row in this.Helper.DataGrid.SelectedItems)
                {
                    var index = itemsIndexContainer.IndexOf(row);
                    if (index >= 0) _persistedRows.Add(index);
                }
                foreach (var column in this.Helper.SelectedColumns)
                {
                    // A selected placeholder column contributes each of its included columns here,
                    // each stored by LogicalDisplayIndex.
                    _persistedColumns.Add(column.LogicalDisplayIndex);
                }
                foreach (var cell in this.Helper.DataGrid.SelectedCells)
                {
                    var itemsSourceIndex = itemsIndexContainer.IndexOf(cell.Item);
                    // Cells without a column are skipped. One DataGrid cell can add several (row,
                    // column) pairs.
                    if (itemsSourceIndex >= 0 && cell.Column != null)
                        foreach (var cellInfo in GridControlHelper.GetDataCellInfos(cell))
                            _persistedCells.Add((itemsSourceIndex, cellInfo.Column.LogicalDisplayIndex));
                }
            }
            private void RestoreSelectionInternal(Lazy<bool> raiseSelectionChanged)
            {
                // Even with nothing to reapply, the lock taken at save time is released, without
                // raising an event.
                if (!this.HasPersistedSelection())
                {
                    this.Helper.UnlockSelectionChanged(false);
                    return;
                }

                var items = this.Helper._gc.DataGrid.ItemsSource;
                // In this branch the persisted lists are not cleared, only the lock is released.
                if (!items.Any())
                {
                    // No items, just restore locks.
                    this.Helper.UnlockSelectionChanged(raiseSelectionChanged.Value);
                    return;
                }
                // The cast requires every item in ItemsSource to be a DataRow.
                var itemsContainer = items.Cast<DataRow>().ToList();
                int itemCount = itemsContainer.Count;

                var columns = this.Helper._gc.DataSource.Columns;

                // Clearing first makes the restore replace the current selection rather than add
                // to it. DeselectAll's own unlock raises nothing here, because the save-time lock
                // still holds the counter above zero.
                this.Helper.DeselectAll();

                if (_persistedRows != null)
                {
                    foreach (var rowIndex in _persistedRows)
                    {
                        // Indexes that no longer fit the item count are skipped. For example,
                        // saved index 7 with only 5 items is dropped.
                        if (rowIndex >= 0 && rowIndex < itemCount) this.Helper.SelectRow(itemsContainer[rowIndex]);
                    }
                    _persistedRows = null;
                }

                if (_persistedColumns != null)
                {
                    foreach (var columnIndex in _persistedColumns)
                    {
                        // Columns are matched by LogicalDisplayIndex, and a missing index is
                        // dropped. SelectColumn also re-selects the rest of the header span group.
                        var column = columns.FirstOrDefault(x => x.LogicalDisplayIndex == columnIndex);
                        if (column != null) this.Helper.SelectColumn(column);
                    }
                    _persistedColumns = null;
                }

                if (_persistedCells != null)
                {
                    foreach (var cellIndex in _persistedCells)
                    {
                        if (cellIndex.rowIndex >= 0 && cellIndex.rowIndex < itemCount)
                        {
                            var row = itemsContainer[cellIndex.rowIndex];
                            var column = columns.FirstOrDefault(x => x.LogicalDisplayIndex == cellIndex.columnIndex);
                            if (row != null && column != null)
                            {
                                this.Helper.SelectCell(new DataCellInfo(row, column));
                            }
                        }
                    }
                    _persistedCells = null;
                }

                // Releasing the save-time lock here produces at most one selection-changed event
                // for the whole restore, and only if requested and nothing else is suppressing it.
                this.Helper.UnlockSelectionChanged(raiseSelectionChanged.Value);
            }
            private bool HasPersistedSelection()
            {
                if (_persistedRows != null && _persistedRows.Count > 0) return true;
                if (_persistedColumns != null && _persistedColumns.Count > 0) return true;
                if (_persistedCells != null && _persistedCells.Count > 0) return true;
                return false;
            }
        }
        #endregion

        public void ResetSelection()
        {
            if (this.IsReady)
            {
                this.DeselectAll();
            }
        }
        /// <summary>
        /// Flags every DataGrid column as selected, hidden ones included, which makes IsAllSelected
        /// true. DataGrid rows and cells are left alone. The event is raised only if at least one
        /// flag actually changed.
        /// </summary>
        public void SelectAll()
        {
            if (this.IsReady)
            {
                this.LockSelectionChanged();
                bool selectionChanged = false;
                foreach (var column in _gc.DataGrid.Columns)
                {
                    if (column is PlaceholderColumn phCol)
                    {
                        if (!phCol.IsColumnSelected)
                        {
                            phCol.IsColumnSelected = true;
                            selectionChanged = true;
                        }
                    }
                    else
                    {
                        DataColumn dataColumn = ((GridControlColumn)column).DataColumn;
                        if (!dataColumn.IsColumnSelected)
                        {
                            dataColumn.IsColumnSelected = true;
                            selectionChanged = true;
                        }
                    }
                }
                this.UnlockSelectionChanged(selectionChanged);
            }
        }
        /// <summary>
        /// HasSelection is read before anything is cleared, so the event reflects whether a
        /// selection existed. Column flags are cleared even when HasSelection is false, for example
        /// when only hidden columns were flagged, and in that case no event is raised.
        /// </summary>
        public void DeselectAll()
        {
            if (this.IsReady)
            {
                var hasSelection = this.HasSelection;
                if (hasSelection)
                {
                    this.LockSelectionChanged();
                    this.DataGrid.UnselectAllCells();
                    this.DataGrid.UnselectAll();
                }
                RemoveColumnSelectionFlagsSilently();
                if (hasSelection)
                {
                    this.UnlockSelectionChanged(true);
                }
            }
        }
        public bool IsColumnSelected(DataColumn column)
        {
            return column.IsColumnSelected;
        }
        private bool IsColumnSelectedInternal(DataColumn column)
        {
            return column.IsColumnSelected;
        }
        /// <summary>
        /// Selects the column together with its header span group. The unlock always asks for an
        /// event, even when every column was already selected.
        /// </summary>
        public void SelectColumn(DataColumn column)
        {
            if (!this.IsReady)
                return;
            this.LockSelectionChanged();
            foreach (var relatedColumn in this.GetColumnsInSameGroup(column))
            {
                this.SelectColumnInternal(relatedColumn);
            }
            this.UnlockSelectionChanged(true);
        }
        private void SelectColumnInternal(DataColumn column)
        {
            column.IsColumnSelected = true;
        }

        /// <summary>
        /// Deselects the column together with its header span group, and always asks for an event.
        /// </summary>
        public void DeselectColumn(DataColumn column)
        {
            if (!this.IsReady)
                return;
            this.LockSelectionChanged();
            foreach (var relatedColumn in this.GetColumnsInSameGroup(column))
            {
                this.DeselectColumnInternal(relatedColumn);
            }
            this.UnlockSelectionChanged(true);
        }
        /// <summary>
        /// Clears the flag on every column, hidden ones included. The unlock passes false, so any
        /// event is left to the caller.
        /// </summary>
        public void RemoveColumnSelectionFlagsSilently()
        {
            if (this.IsReady)
            {
                this.LockSelectionChanged();
                foreach (var dataColumn in this._gc.DataGrid.Columns)
                {
                    if (dataColumn is PlaceholderColumn phCol)
                    {
                        phCol.IsColumnSelected = false;
                    }
                    else
                    {
                        ((GridControlColumn)dataColumn).DataColumn.IsColumnSelected = false;
                    }
                }
                this.UnlockSelectionChanged(false);
            }
        }
        /// <summary>
        /// When the selection unit is not FullRow, also removes this column's individually selected
        /// cells. The list is materialized before any removal so SelectedCells is not changed while
        /// it is being enumerated. In FullRow mode the cells stay.
        /// </summary>
        private void DeselectColumnInternal(DataColumn column)
        {
            if (this.IsColumnSelectedInternal(column))
            {
                List<System.Windows.Controls.DataGridCellInfo> cellsToRemove =
                    this.DataGrid.SelectedCells.Where(x => x.Column is GridControlColumn gcCol && gcCol.DataColumn == column).ToList();
                if (_gc.SelectionUnit != System.Windows.Controls.DataGridSelectionUnit.FullRow)
                {
                    foreach (System.Windows.Controls.DataGridCellInfo cell in cellsToRemove)
                    {
                        this.DataGrid.SelectedCells.Remove(cell);
                    }
                }
                column.IsColumnSelected = false;
            }
        }

        /// <summary>
        /// Returns false when the helper is not ready.
        /// </summary>
        public bool IsRowSelected(DataRow row)
        {
            return this.IsReady && this.DataGrid.SelectedItems.Contains(row);
        }
        /// <summary>
        /// In Single mode the new row replaces the current SelectedItem. Otherwise it is added to
        /// SelectedItems. A row that is already selected is left as it is.
        /// </summary>
        public void SelectRow(DataRow row)
        {
            if (this.IsReady)
            {
                if (!this.IsRowSelected(row))
                {
                    if (_gc.SelectionMode == System.Windows.Controls.DataGridSelectionMode.Single)
                    {
                        this.DataGrid.SelectedItem = row;
                    }
                    else
                    {
                        this.DataGrid.SelectedItems.Add(row);
                    }
                }
            }
        }
        public void DeselectRow(DataRow row)
        {
            if (this.IsReady)
            {
                if (this.IsRowSelected(row))
                {
                    if (_gc.SelectionMode == System.Windows.Controls.DataGridSelectionMode.Single)
                    {
                        this.DataGrid.SelectedItem = null;
                    }
                    else
                    {
                        this.DataGrid.SelectedItems.Remove(row);
                    }
                }
            }
        }
        /// <summary>
        /// Ignored in FullRow mode and when the cell lacks a row, a column or a target grid column.
        /// The Contains check keeps the same cell from being added twice.
        /// </summary>
        public void SelectCell(DataCellInfo cell)
        {
            if (this.IsReady)
            {
                if (cell.Row != null && cell.Column != null && cell.Column.TargetGridColumn != null && _gc.SelectionUnit != System.Windows.Controls.DataGridSelectionUnit.FullRow)
                {
                    var dataGridCellInfo = new DataGridCellInfo(cell.Row, cell.Column.TargetGridColumn);
                    if (!this.DataGrid.SelectedCells.Contains(dataGridCellInfo))
                    {
                        this.DataGrid.SelectedCells.Add(dataGridCellInfo);
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors SelectCell. It is ignored in FullRow mode, and only cells currently selected are
        /// removed.
        /// </summary>
        public void DeselectCell(DataCellInfo cell)
        {
            if (this.IsReady)
            {
                if (cell.Row != null && cell.Column != null && cell.Column.TargetGridColumn != null && _gc.SelectionUnit != System.Windows.Controls.DataGridSelectionUnit.FullRow)
                {
                    var dataGridCellInfo = new DataGridCellInfo(cell.Row, cell.Column.TargetGridColumn);
                    if (this.DataGrid.SelectedCells.Contains(dataGridCellInfo))
                    {
                        this.DataGrid.SelectedCells.Remove(dataGridCellInfo);
                    }
                }
            }
        }
        /// <summary>
        /// Set focus to the first cell (only available if the datagrid is ready) in the grid
        /// </summary>
        public void FocusOnTopFirstCell()
        {
            if (this.IsReady && _gc.DataGrid.Columns.Count > 0)
            {
                // Takes the column at display position 0, which can differ from the first entry in
                // the Columns collection.
                GridControlColumn firstColumn = _gc.DataGrid.ColumnFromDisplayIndex(0) as GridControlColumn;
                this.FocusOnTopFirstCell(firstColumn.DataColumn);
            }
        }

        /// <summary>
        /// Set focus to the first row cell of given column.
        /// </summary>
        public void FocusOnTopFirstCell(DataColumn column)
        {
            if (!this.IsReady) return;
            if (column == null) return;

            // Uses the first row in the current viewport, so the focus target is the top visible
            // row rather than the first bound row.
            IEnumerable<DataRow> rows = _gc.ViewportRows;
            if (rows != null)
            {
                DataRow row = rows.FirstOrDefault();
                if (row != null)
                {
                    DataCellInfo cell = new DataCellInfo(row, column);
                    // The current cell is set first. Focus is then moved only when the cell has a
                    // host control that is not already focused.
                    _gc.CurrentCell = cell;
                    // Focus the cell, otherwise row/column headers won't be selected.
                    if (cell.Data != null && cell.Data.HostControl != null && (!cell.Data.HostControl.IsFocused))
                        cell.Data.HostControl.Focus();
                }
            }
        }

        /// <summary>
        /// Refreshes the HasSelection display flags. Any selected row flags every column, and any
        /// selected column flags every row. When neither kind of selection exists, flags are reset
        /// and only the selected columns, selected rows, and the row and column of each
        /// individually selected cell are flagged. For example, with a single selected cell (r, c),
        /// only row r and column c end up flagged.
        /// </summary>
        public void UpdateRowAndColumnSelectionStatus()
        {
            if (this.IsReady)
            {
                bool hasRowSelection = false;
                if (_gc.DataGrid.SelectedItems.Count > 0)
                {
                    foreach (var column in _gc.DataGrid.Columns)
                    {
                        SetColumnHasSelectionFlag(column, true);
                    }
                    hasRowSelection = true;
                }
                var hasColumnSelection = false;
                if (this.SelectedColumns.Any())
                {
                    foreach (var row in _gc.DataSource.Rows)
                    {
                        row.HasSelection = true;
                    }
                    hasColumnSelection = true;
                }
                // With both row and column selections present, every row and column is already
                // flagged, so no resets are needed.
                if (hasRowSelection && hasColumnSelection)
                {
                    return;
                }
                if (!hasRowSelection)
                {
                    foreach (var column in _gc.DataGrid.Columns)
                    {
                        SetColumnHasSelectionFlag(column, false);
                    }
                    foreach (var col in this.SelectedColumns)
                    {
                        col.HasSelection = true;
                    }
                }
                if (!hasColumnSelection)
                {
                    foreach (var row in _gc.DataSource.Rows)
                    {
                        row.HasSelection = false;
                    }
                    foreach (var obj in _gc.DataGrid.SelectedItems)
                    {
                        ((DataRow)obj).HasSelection = true;
                    }
                }
                foreach (DataGridCellInfo cell in _gc.DataGrid.SelectedCells)
                {
                    if (cell.Item != null && cell.Column != null
                        && (!_gc.DataGrid.SelectedItems.Contains(cell.Item)))
                    {
                        // Show focused cell as selected.
                        if (!hasColumnSelection)
                        {
                            ((DataRow)(cell.Item)).HasSelection = true;
                        }
                        // Only the kind of flag not already set wholesale is touched, so
                        // column-wide or row-wide flags are not overwritten.
                        if (!hasRowSelection)
                        {
                            SetColumnHasSelectionFlag(cell.Column, true);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A placeholder column keeps its own flag, while any other column stores it on its
        /// DataColumn.
        /// </summary>
        void SetColumnHasSelectionFlag(DataGridColumn dgc, bool hasSelection)
        {
            if (dgc is PlaceholderColumn phCol)
            {
                phCol.HasSelection = hasSelection;
            }
            else
            {
                ((GridControlColumn)dgc).DataColumn.HasSelection = hasSelection;
            }
        }
        /// <summary>
        /// Placeholder columns carry their own selection flag. Any other column reads the flag from
        /// its DataColumn.
        /// </summary>
        private bool IsDataGridCoumnSelected(DataGridColumn dgc)
        {
            if (dgc.IsPlaceHolder())
            {
                return ((PlaceholderColumn)dgc).IsColumnSelected;
            }
            else
            {
                return ((GridControlColumn)dgc).DataColumn.IsColumnSelected;
            }
        }
        /// <summary>
        /// For a span leader, the list holds the leader and its slavers. For a slaver, it holds its
        /// leader and the leader's slavers. Otherwise it holds only the column. The leader always
        /// comes first.
        /// </summary>
        private System.Collections.Generic.List<DataColumn> GetColumnsInSameGroup(DataColumn column)
        {
            var relatedColumns = new List<DataColumn>();
            if (_gc.InternalHeaderColumnSpanHelper.IsColumnSpanLeader(column))
            {
                var otherColumns = _gc.InternalHeaderColumnSpanHelper.GetColumnSpanSlavers(column);
                relatedColumns.Add(column);
                relatedColumns.AddRange(otherColumns);
            }
            else if (_gc.InternalHeaderColumnSpanHelper.IsColumnSpanSlaver(column))
            {
                var leader = _gc.InternalHeaderColumnSpanHelper.GetColumnSpanLeader(column);
                var otherColumns = _gc.InternalHeaderColumnSpanHelper.GetColumnSpanSlavers(leader);
                relatedColumns.Add(leader);
                relatedColumns.AddRange(otherColumns);
            }
            else
            {
                relatedColumns.Add(column);
            }
            return relatedColumns;
        }
    }
}
