/*
 * Builds a table whose rows mirror an ItemsSource: each row holds one source item, and each
 * BindingDataColumn binds into it. Setting ItemsSource rebuilds all rows, and when the source
 * raises collection changes, the rows follow its removes, moves, replaces, adds and resets. Cell
 * queries resolve through GetFinalCellValue, which fills a row's missing data item from the source
 * by position before reading the bound value. Cell edits go to the row before the base handling.
 */
using BelneLia.Engineering.GridControls.Utilities;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;

namespace BelneLia.Engineering.GridControls.Bindings
{
    public class BindingDataTable : DataTable
    {
        private IEnumerable _itemsSource;
        public IEnumerable ItemsSource
        {
            get { return _itemsSource; }
            set
            {
                var oldValue = _itemsSource;
                // Reference comparison; a new source unhooks the old source's events, hooks the
                // new one's and rebuilds the rows.
                if (oldValue != value)
                {
                    this.InternalUpdateProperty(nameof(ItemsSource), ref _itemsSource, value);
                    OnItemsSourceChanged(oldValue, _itemsSource);
                }
            }
        }

        public BindingDataTable(IEnumerable<BindingDataColumn> columns) : base (columns)
        {
            if (columns == null)
            {
                // This check runs after the base constructor has already been given the columns.
                throw new ArgumentNullException(nameof(columns));
            }
        }

        protected virtual void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            if (oldValue as INotifyCollectionChanged is INotifyCollectionChanged sourceOld)
            {
                sourceOld.CollectionChanged -= ItemsSource_CollectionChanged;
            }
            if (newValue as INotifyCollectionChanged is INotifyCollectionChanged sourceNew)
            {
                sourceNew.CollectionChanged += ItemsSource_CollectionChanged;
            }
            ResetRows();
        }

        /// <summary>
        /// Event indexes are applied directly to Rows, so the rows keep the source's order.
        /// </summary>
        private void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Remove:
                    Rows.RemoveAt(e.OldStartingIndex);
                    break;
                case NotifyCollectionChangedAction.Move:
                    Rows.Move(e.OldStartingIndex, e.NewStartingIndex);
                    break;
                // A replace keeps the row and swaps its data item, which resets the row's
                // bindings.
                case NotifyCollectionChangedAction.Replace:
                    if (e.NewItems != null && e.NewItems.Count > 0)
                    {
                        ((BindingDataRow)Rows[e.OldStartingIndex]).DataItem = e.NewItems[0];
                    }
                    break;
                case NotifyCollectionChangedAction.Add:
                    // Only the first added item becomes a row, inserted at NewStartingIndex.
                    if (e.NewItems != null && e.NewItems.Count > 0)
                    {
                        var newRow = CreateRow() as BindingDataRow;
                        newRow.DataItem = e.NewItems[0];
                        this.Rows.Insert(e.NewStartingIndex, newRow);
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    ResetRows();
                    break;
                default:
                    break;
            }
        }

        protected override IDataCell OnCellValueQueried(DataRow row, DataColumn column)
        {
            // Each query builds a fresh data cell from the bound value, using the column's default
            // data type.
            return DataRow.CreateDataCell(GetFinalCellValue(row, column), false, null, CellUIType.Unknown, null, null, column.DefaultDataType);
        }

        protected internal override object GetDirectCellValue(DataRow row, DataColumn column)
        {
            return GetFinalCellValue(row, column);
        }

        private object GetFinalCellValue(DataRow row, DataColumn column)
        {
            if (row is BindingDataRow bindingRow &&
                column is BindingDataColumn bindingColumn)
            {
                // A row without a data item is filled lazily from the source item at the same
                // position before its value is read; a row or column that is not a binding type
                // gives null.
                if (bindingRow.DataItem == null)
                {
                    bindingRow.DataItem = GetRowDataItem(bindingRow);
                }
                return bindingRow.GetBindingValue(bindingColumn);
            }
            return null;
        }

        protected override void OnCellValueChanged(IDataCell cell, object oldValue, object newValue)
        {
            if (cell.Row is BindingDataRow row)
            {
                row.OnCellValueChanged(cell, oldValue, newValue);
            }
            // The row's wrapper sees the edit before the base table handles it.
            base.OnCellValueChanged(cell, oldValue, newValue);
        }

        public override DataRow CreateRow() => new BindingDataRow(this);
        
        private object GetRowDataItem(BindingDataRow row)
        {
            if (ItemsSource == null)
            {
                return null;
            }
            // Finds the source item at the row's position. For a row at index 3, a list returns
            // list[3] and a plain enumerable is walked to its fourth item. A row not in Rows gives
            // -1 and so null, as does an index past the end.
            int index = Rows.IndexOf(row);
            if (ItemsSource is IList list)
            {
                return index >= 0 && index < list.Count ? list[index] : null;
            }
            else
            {
                int i = 0;
                foreach (var item in ItemsSource)
                {
                    if (index == i++)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        private void ResetRows()
        {
            Rows.Clear();
            if (ItemsSource == null) { return; }
            // Lists are read by index and other sources are enumerated once; a null source leaves
            // the table empty.
            if (ItemsSource is IList sourceList)
            {
                for (int i = 0; i < sourceList.Count; i++)
                {
                    BindingDataRow newRow = CreateRow() as BindingDataRow;
                    newRow.DataItem = sourceList[i];
                    Rows.Add(newRow);
                }
            }
            else
            {
                foreach (var item in ItemsSource)
                {
                    BindingDataRow newRow = CreateRow() as BindingDataRow;
                    newRow.DataItem = item;
                    Rows.Add(newRow);
                }
            }
            // Sorting is invalidated after the rebuild when the table is attached to a grid.
            GridControl?.InternalSortHelper.InvalidateSorting();
        }
    }
}
