/*
 * Ties a table row to one source object and keeps one binding wrapper per column, created on first
 * access. Changing DataItem re-points every existing wrapper. Grid edits are forwarded to the
 * column's wrapper, and when it reports no change the row clears that column's data and raises the
 * indexer change.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.Engineering.GridControls.Bindings
{
    public class BindingDataRow : DataRow
    {
        private readonly Dictionary<DataColumn, BindingDataCellWrapper> _wrappers = new Dictionary<DataColumn, BindingDataCellWrapper>();

        private object _dataItem;
        public object DataItem
        {
            get
            {
                return _dataItem;
            }
            set
            {
                object oldValue = _dataItem;
                // Compared by reference, so assigning the same object does nothing.
                if (oldValue != value)
                {
                    _dataItem = value;
                    OnDataItemChanged(oldValue, value);
                }
            }
        }

        public BindingDataRow(DataTable parentDataTable) : base(parentDataTable)
        {
        }

        public object GetBindingValue(BindingDataColumn column)
        {
            if (column == null)
            {
                throw new ArgumentNullException(nameof(column));
            }

            BindingDataCellWrapper wrapper = null;
            // Wrappers are made lazily, so a column that is never read has no binding.
            if (!_wrappers.ContainsKey(column))
            {
                _wrappers[column] = wrapper = new BindingDataCellWrapper(this, column);
            }
            else
            {
                wrapper = _wrappers[column];
            }

            return wrapper.CellValue;
        }

        protected internal virtual void OnCellValueChanged(IDataCell cell, object oldValue, object newValue)
        {
            var bindingColumn = cell.Column as BindingDataColumn;
            // Makes sure a wrapper and its binding exist before forwarding the edit.
            if (!_wrappers.ContainsKey(bindingColumn))
            {
                this.GetBindingValue(bindingColumn);
            }

            BindingDataCellWrapper wrapper;
            if (_wrappers.TryGetValue(cell.Column, out wrapper) &&
                !wrapper.OnCellValueChanged(oldValue, newValue))
            {
                // The wrapper returns false when a two-way write left the value unchanged; the row
                // then calls ClearData for that column and raises the indexer change.
                ClearData(cell.Column);
                RaiseIndexerPropertyChanged();
            }
        }
        
        protected virtual void OnDataItemChanged(object oldValue, object newValue)
        {
            foreach (var wrapper in _wrappers)
            {
                wrapper.Value.ResetBinding();
            }
        }
    }
}
