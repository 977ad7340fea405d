/*
 * Shows a collection sideways: each item of ItemsSource becomes a column and each item of Labels
 * becomes a row. An extra frozen, read-only label column at index 0 shows the row labels. Setting
 * either property moves the collection-change subscription to the new collection and rebuilds the
 * table. Single changes are mirrored into the column list or Rows, with item indexes shifted by
 * one for columns because the label column comes first. Every change ends in RefreshGrid so an
 * attached GridControl redraws. Cells come from OnCellValueQueried: label cells are built here,
 * and data cells come from derived types through CreateDataCell.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;

namespace BelneLia.Engineering.GridControls.Transposed
{
    public class TransposedDataTable : DataTable
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(TransposedDataTable), new PropertyMetadata(OnItemsSourcePropertyChanged));
        public static readonly DependencyProperty LabelsProperty = DependencyProperty.Register("Labels", typeof(IEnumerable), typeof(TransposedDataTable), new PropertyMetadata(OnLabelsPropertyChanged));

        /// <summary>
        /// Hides the base ItemsSource; setting it through a TransposedDataTable reference stores
        /// into ItemsSourceProperty and runs OnItemsSourceChanged.
        /// </summary>
        public new System.Collections.IEnumerable ItemsSource
        {
            get
            {
                return (System.Collections.IEnumerable)GetValue(ItemsSourceProperty);
            }
            set
            {
                this.SetValue(ItemsSourceProperty, value);
            }
        }

        public System.Collections.IEnumerable Labels
        {
            get
            {
                return (System.Collections.IEnumerable)GetValue(LabelsProperty);
            }
            set
            {
                this.SetValue(LabelsProperty, value);
            }
        }

        /// <summary>
        /// Backing list of columns. Columns is a read-only wrapper over it, so inserts, removes and
        /// moves made here show through Columns without replacing it. It stays null until
        /// ItemsSource is first set and ResetColumns runs.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<DataColumn> _columnsList;

        public TransposedDataTable() : base(null)
        {
        }

        /// <summary>
        /// Detaching from the old collection stops its later changes from editing this table.
        /// Columns are rebuilt before rows because each row is created with the current Columns
        /// collection, which ResetColumns replaces.
        /// </summary>
        protected virtual void OnItemsSourceChanged(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {
            INotifyCollectionChanged observableOld = oldValue as INotifyCollectionChanged;
            if (observableOld != null)
            {
                observableOld.CollectionChanged -= this.ItemsSource_CollectionChanged;
            }

            INotifyCollectionChanged observableNew = newValue as INotifyCollectionChanged;
            if (observableNew != null)
            {
                observableNew.CollectionChanged += this.ItemsSource_CollectionChanged;
            }

            this.ResetColumns();
            this.ResetRows();

            this.RefreshGrid();
        }

        private void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    var addItems = e.NewItems;
                    if (addItems == null)
                        break;

                    // Item index i maps to column i + 1, and a negative NewStartingIndex appends.
                    // Example: inserting two items at index 3 places columns at 4 and 5. The clamp
                    // below keeps the index within the list when the event's index runs past it.
                    int insertColumnIndex = e.NewStartingIndex < 0 ? this._columnsList.Count : e.NewStartingIndex + 1;
                    foreach (object addItem in addItems)
                    {
                        // The label column is column 0, the first data column is column 1.
                        var column = this.GenerateTransposedDataColumn(addItem);
                        // An override of GenerateTransposedDataColumn may return null to skip an
                        // item; the insert index does not advance then.
                        if (column == null)
                            continue;
                        if (insertColumnIndex > this._columnsList.Count)
                            insertColumnIndex = this._columnsList.Count;
                        this._columnsList.Insert(insertColumnIndex++, column);
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    // An event whose shifted index lies beyond the column list is ignored.
                    // Removing item index 2 removes column 3.
                    if (this._columnsList.Count <= e.OldStartingIndex + 1)
                        break;

                    this._columnsList.RemoveAt(e.OldStartingIndex + 1);
                    break;

                case NotifyCollectionChangedAction.Move:
                    if (this._columnsList.Count <= e.OldStartingIndex + 1)
                        break;

                    // Both shifted indexes must exist; moving item 0 to 2 moves column 1 to column
                    // 3.
                    if (this._columnsList.Count <= e.NewStartingIndex + 1)
                        break;

                    this._columnsList.Move(e.OldStartingIndex + 1, e.NewStartingIndex + 1);
                    break;

                case NotifyCollectionChangedAction.Replace:
                    if (this._columnsList.Count <= e.OldStartingIndex + 1)
                        break;

                    // A replace keeps the existing column object and its width, and swaps only its
                    // DataItem for the first new item.
                    var replacedItems = e.NewItems;
                    if (replacedItems == null || replacedItems.Count == 0)
                        break;

                    ((TransposedDataColumn)this._columnsList[e.OldStartingIndex + 1]).DataItem = replacedItems[0];
                    break;

                case NotifyCollectionChangedAction.Reset:
                    // Rows are rebuilt after columns here for the same reason as in
                    // OnItemsSourceChanged.
                    this.ResetColumns();
                    this.ResetRows();
                    break;
            }
            RefreshGrid();
        }

        protected virtual void OnLabelsChanged(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {
            INotifyCollectionChanged observableOld = oldValue as INotifyCollectionChanged;
            if (observableOld != null)
            {
                observableOld.CollectionChanged -= this.Labels_CollectionChanged;
            }

            INotifyCollectionChanged observableNew = newValue as INotifyCollectionChanged;
            if (observableNew != null)
            {
                observableNew.CollectionChanged += this.Labels_CollectionChanged;
            }

            // Only rows depend on Labels, so the columns and their widths stay as they are.
            this.ResetRows();
            this.RefreshGrid();
        }

        private void Labels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch(e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    var addItems = e.NewItems;
                    if (addItems == null)
                        break;
                    // Row indexes match label indexes directly, with no offset, unlike the column
                    // mapping in ItemsSource_CollectionChanged.
                    int insertRowIndex = e.NewStartingIndex < 0 ? this.Rows.Count : e.NewStartingIndex;
                    foreach (object addItem in addItems)
                    {
                        // New labels are inserted at NewStartingIndex, or appended when it is
                        // not given.
                        if (insertRowIndex > this.Rows.Count)
                            insertRowIndex = this.Rows.Count;
                        this.Rows.Insert(insertRowIndex++, this.GenerateTransposedDataRow(addItem));
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    // Out-of-range indexes are ignored, as they are for columns.
                    if (this.Rows.Count <= e.OldStartingIndex)
                        break;

                    this.Rows.RemoveAt(e.OldStartingIndex);
                    break;

                case NotifyCollectionChangedAction.Move:
                    if (this.Rows.Count <= e.OldStartingIndex)
                        break;

                    if (this.Rows.Count <= e.NewStartingIndex)
                        break;

                    this.Rows.Move(e.OldStartingIndex, e.NewStartingIndex);
                    break;

                case NotifyCollectionChangedAction.Replace:
                    if (this.Rows.Count <= e.OldStartingIndex)
                        break;

                    // A replace updates the existing row's Label in place.
                    var replacedItems = e.NewItems;
                    if (replacedItems == null || replacedItems.Count == 0)
                        break;

                    ((TransposedDataRow)this.Rows[e.OldStartingIndex]).Label = replacedItems[0];
                    break;

                case NotifyCollectionChangedAction.Reset:
                    this.ResetRows();
                    break;
            }
            this.RefreshGrid();
        }

        /// <summary>
        /// Widths carry over by position. If old column 2 rendered at 80, new column 2 gets Width
        /// 80, whatever item it now shows. Columns whose RenderedWidth is not above 0 are left as
        /// created.
        /// </summary>
        private void ResetColumns()
        {
            var newColumns = this.CreateColumns();
            if (this._columnsList != null)
            {
                // copy width from original columns to reset column.
                for (int i = 0; i < newColumns.Count && i < this._columnsList.Count; ++i)
                {
                    if (this._columnsList[i].RenderedWidth > 0)
                    {
                        newColumns[i].Width = this._columnsList[i].RenderedWidth;
                    }
                }
            }

            this._columnsList = newColumns;
            // A new read-only wrapper is assigned on every reset, so the Columns reference changes
            // each time this runs.
            this.Columns = new System.Collections.ObjectModel.ReadOnlyCollection<DataColumn>(this._columnsList);

            if (this.Columns.Count > 0)
            {
                // Freeze the first column (label column)
                this.Columns[0].IsFrozen = true;
            }
        }

        private void ResetRows()
        {
            // Rows is cleared and refilled rather than replaced, so the same collection object is
            // kept.
            this.Rows.Clear();
            foreach(var row in this.CreateRows())
            {
                this.Rows.Add(row);
            }
        }

        /// <summary>
        /// Does nothing while the table has no GridControl.
        /// </summary>
        private void RefreshGrid()
        {
            // Refresh the displayed GridControl.
            if (this.GridControl != null)
            {
                // this action will recalculate the columns' widths.
                this.GridControl.RefreshDataInternal(true);

                this.GridControl.InvalidateGridWidth();
            }
        }

        /// <summary>
        /// Column 0 is the label column: read-only, not sortable, painted with the system control
        /// brush and given no DataItem. The missing DataItem is how OnCellValueQueried later
        /// recognizes it.
        /// </summary>
        protected virtual System.Collections.ObjectModel.ObservableCollection<DataColumn> CreateColumns()
        {
            var columns = new System.Collections.ObjectModel.ObservableCollection<DataColumn>();
            columns.Add(new TransposedDataColumn() { IsReadOnly = true, CellsBackground = SystemColors.ControlBrush, CanSorting = false });

            if (this.ItemsSource != null)
            {
                foreach (object data in this.ItemsSource)
                {
                    var column = this.GenerateTransposedDataColumn(data);
                    if (column != null)
                    {
                        columns.Add(column);
                    }
                }
            }

            return columns;
        }

        /// <summary>
        /// Yields one row per label and nothing when Labels is null; ResetRows enumerates it at
        /// once.
        /// </summary>
        protected virtual IEnumerable<TransposedDataRow> CreateRows()
        {
            if (this.Labels != null)
            {
                foreach (object o in this.Labels)
                {
                    yield return this.GenerateTransposedDataRow(o);
                }
            }
        }

        protected virtual TransposedDataColumn GenerateTransposedDataColumn(object data)
        {
            return new TransposedDataColumn() { DataItem = data };
        }

        protected virtual TransposedDataRow GenerateTransposedDataRow(object label)
        {
            // Each row is given this table and the Columns collection that is current when the row
            // is created.
            return new TransposedDataRow(this, this.Columns) { Label = label };
        }

        /// <summary>
        /// Sealed, so derived types shape cells through CreateLabelCell and CreateDataCell instead.
        /// A null DataItem selects the label cell. Rows or columns of other types fall back to the
        /// base table.
        /// </summary>
        protected sealed override IDataCell OnCellValueQueried(DataRow row, DataColumn column)
        {
            var transposedRow = row as TransposedDataRow;
            var transposedColumn = column as TransposedDataColumn;

            if (transposedRow != null && transposedColumn != null)
            {
                if (transposedColumn.DataItem == null)
                {
                    return this.CreateLabelCell(transposedRow, transposedColumn);
                }
                return this.CreateDataCell(transposedRow, transposedColumn);
            }

            return base.OnCellValueQueried(row, column);
        }

        protected virtual IDataCell CreateLabelCell(TransposedDataRow row, TransposedDataColumn column)
        {
            var cell = new DataCellText();
            // A null label leaves the text cell without a value.
            if (row.Label != null)
            {
                cell.Value = row.Label.ToString();
            }
            return cell;
        }

        /// <summary>
        /// Returns no cell here; derived types override it to build the cell for a given label row
        /// and data-item column.
        /// </summary>
        protected virtual IDataCell CreateDataCell(TransposedDataRow row, TransposedDataColumn column)
        {
            return null;
        }

        /// <summary>
        /// The static callback casts the owner and forwards the old and new values to the
        /// overridable instance handler.
        /// </summary>
        private static void OnItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((TransposedDataTable)d).OnItemsSourceChanged(e.OldValue as IEnumerable, e.NewValue as IEnumerable);
        }

        private static void OnLabelsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((TransposedDataTable)d).OnLabelsChanged(e.OldValue as System.Collections.IEnumerable, e.NewValue as System.Collections.IEnumerable);
        }
    }
}
