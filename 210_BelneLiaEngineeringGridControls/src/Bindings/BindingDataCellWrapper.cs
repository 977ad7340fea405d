/*
 * Connects one row-and-column cell to its source object through a WPF binding held on the Data
 * dependency property. The binding is created lazily on the first CellValue read and rebuilt by
 * ResetBinding when the row's data item changes. Changes arriving from the source are pushed into
 * the grid cell, and edits made in the grid are pushed back through Data when the binding is
 * two-way.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.Engineering.GridControls.Bindings
{
    internal class BindingDataCellWrapper : DependencyObject
    {
        #region DataProperty
        public static readonly DependencyProperty DataProperty = DependencyProperty.Register(
            "Data", typeof(Object), typeof(BindingDataCellWrapper), new UIPropertyMetadata(OnDataPropertyChanged));

        private bool _bindingSetup;
        /// <summary>
        /// _bindingSetup marks that a binding has been attempted. _isSettingBinding suppresses
        /// change handling while SetBinding assigns the initial value, so attaching a binding does
        /// not write back into the cell.
        /// </summary>
        private bool _isSettingBinding;

        public object Data
        {
            get => GetValue(DataProperty);
            set => SetValue(DataProperty, value);
        }
        #endregion

        public BindingDataRow Row { get; private set; }

        public BindingDataColumn Column { get; private set; }

        public object CellValue
        {
            get
            {
                // The first read attaches the binding before returning Data; with no data item
                // nothing is bound and null is returned.
                if (!_bindingSetup)
                {
                    ResetBinding();
                }
                return Data;
            }
        }

        public BindingDataCellWrapper(BindingDataRow row, BindingDataColumn column)
        {
            if (row == null)
            {
                throw new ArgumentNullException(nameof(row));
            }
            if (column == null)
            {
                throw new ArgumentNullException(nameof(column));
            }
            Row = row;
            Column = column;
        }

        public void ResetBinding()
        {
            _bindingSetup = false;
            _isSettingBinding = true;
            // With no data item, any earlier binding is left in place and no new one is made.
            if (Row.DataItem != null)
            {
                BindingOperations.SetBinding(this, DataProperty, Column.GenerateBinding(Row.DataItem));
            }
            _isSettingBinding = false;
            _bindingSetup = true;
        }

        protected virtual void OnDataChanged(object oldValue, object newValue)
        {
            if (_isSettingBinding)
            {
                return;
            }
            var cell = Row[Column];
            if (cell != null)
            {
                // Text arriving for a cell whose ValueType is not the string type goes through
                // Parse; any other value, including null, is assigned directly.
                if (newValue != null && cell.ValueType != DataRow.StringType && newValue is string)
                {
                    // Try parsing the cell value when the bounded data source value type
                    // doesn't match the cell value type.
                    cell.Parse((string)newValue);
                }
                else
                {
                    cell.Value = newValue;
                }
            }
        }

        protected internal virtual bool OnCellValueChanged(object oldValue, object newValue)
        {
            if (!_isSettingBinding)
            {
                var binding = BindingOperations.GetBinding(this, DataProperty);
                // Only a two-way binding writes the edit back. The result is false when Data ends
                // unchanged after the assignment, which BindingDataRow treats as a signal to clear
                // the cell; every other case returns true.
                if (binding != null && binding.Mode == BindingMode.TwoWay)
                {
                    var currentValue = Data;
                    Data = newValue;
                    return !Object.Equals(currentValue, Data);
                }
            }
            return true;
        }

        private string ChangeStringToDecimal(string baseString)
        {
            decimal result;
            if (decimal.TryParse(baseString.ToString(), NumberStyles.Any, null, out result))
            {
                return result.ToString();
            }
            else
            {
                return baseString;
            }
        }
        
        private static void OnDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as BindingDataCellWrapper).OnDataChanged(e.OldValue, e.NewValue);
        }
    }
}
