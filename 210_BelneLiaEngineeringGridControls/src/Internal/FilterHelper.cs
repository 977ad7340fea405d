/*
 * Applies the per-column filters of a GridControl and builds the value lists shown in each
 * column's filter dropdown. To filter rows, it reads each column's selected operand and operator
 * and tests rows through the data source's CanCellPassFilter. Rows that fail are flagged
 * IsFilteredOut, and the rows that pass become the grid's items source. Dropdown lists are
 * OperandsCollection instances. A list fills at once for up to 100 counted rows; above that it
 * fills in timed batches on the grid's dispatcher, which pause when the dropdown closes and resume
 * when it reopens. Static helpers pick the operators for a column type, give their icons and text,
 * and compare one value against an operand.
 */
using BelneLia.Engineering.GridControls.Filter;
using BelneLia.Engineering.GridControls.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace BelneLia.Engineering.GridControls.Internal
{
    /// <summary>
    /// Keeps only the owning grid. Filter selections live on the data source's columns, and
    /// incremental progress lives in each OperandsCollection.
    /// </summary>
    internal class FilterHelper
    {
        private readonly GridControl _gc;

        /// <summary>
        /// Only a non-blank SelectedOperand counts; a column with an operator but a blank operand
        /// is not filtering. Returns false when there is no data source.
        /// </summary>
        public bool HasFiltering
        {
            get
            {
                return _gc.DataSource != null && _gc.DataSource.Columns.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Filter.SelectedOperand)) != null;
            }
        }

        /// <summary>
        /// True only while ClearFilterings walks the columns. It is lowered before
        /// OnFilteringChanged is raised, so that notification sees it false.
        /// </summary>
        public bool IsFilterChangedUpdateLocked { get; private set; }

        public FilterHelper(GridControl gc)
        {
            if (gc == null)
            {
                throw new ArgumentNullException("gc");
            }

            _gc = gc;
        }

        /// <summary>
        /// The returned collection starts filling in its constructor, so for large columns the
        /// caller receives a live list that keeps growing after this returns.
        /// </summary>
        public IEnumerable<string> GetColumnFilterOperands(DataColumn column)
        {
            if (_gc.DataSource == null)
            {
                throw new InvalidOperationException(Properties.Resources.ErrorSourceIsEmpty);
            }

            return new OperandsCollection(_gc, column);
        }

        /// <summary>
        /// Only an OperandsCollection can be paused. Any other AvailableOperands value is left
        /// alone.
        /// </summary>
        public void OnColumnFilterDropdownClosed(DataColumn column)
        {
            var operands = column.Filter.AvailableOperands as OperandsCollection;
            if (operands != null)
            {
                operands.Stop();
            }
        }

        /// <summary>
        /// Resumes incremental filling from the saved row index; it does not rebuild the list.
        /// </summary>
        public void OnColumnFilterDropdownReopened(DataColumn column)
        {
            var operands = column.Filter.AvailableOperands as OperandsCollection;
            if (operands != null)
            {
                operands.Restart();
            }
        }

        /// <summary>
        /// Drops every column's operand list but leaves the selected operands alone and raises no
        /// change notification.
        /// </summary>
        public void ClearColumnsFilterOperands()
        {
            ClearFilterings(false, false);
        }

        /// <summary>
        /// resetCurrentOperand also blanks each SelectedOperand, which removes every filter;
        /// forceUpdate raises OnFilteringChanged once, after the lock is released. For example,
        /// (true, true) clears all filters and notifies the source, while (false, false) only
        /// discards the cached operand lists.
        /// </summary>
        public void ClearFilterings(bool forceUpdate, bool resetCurrentOperand)
        {
            IsFilterChangedUpdateLocked = true;

            if (_gc.DataSource != null)
            {
                foreach (DataColumn column in _gc.DataSource.Columns)
                {
                    if (resetCurrentOperand)
                    {
                        column.Filter.SelectedOperand = null;
                    }
                    column.Filter.ResetAvailableOperands();
                }
            }

            IsFilterChangedUpdateLocked = false;

            if (forceUpdate && _gc.DataSource != null)
            {
                _gc.DataSource.OnFilteringChanged();
            }
        }

        /// <summary>
        /// Has the same column effect as ClearFilterings(false, false), but
        /// IsFilterChangedUpdateLocked is never raised.
        /// </summary>
        public void ResetFilterOperands()
        {
            if (_gc.DataSource != null)
            {
                foreach (DataColumn column in _gc.DataSource.Columns)
                {
                    column.Filter.ResetAvailableOperands();
                }
            }
        }

        /// <summary>
        /// Does nothing unless both the DataGrid and the DataSource exist. The wait cursor is
        /// replaced by the previous override in finally, which covers the early sorting return and
        /// any exception.
        /// </summary>
        public void DoDefaultFiltering()
        {
            if (_gc.DataGrid == null || _gc.DataSource == null)
            {
                return;
            }

            var cursor = Mouse.OverrideCursor;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                _gc.InternalSelectionHelper.ResetSelection();

                // While any sort is active, this method does not set the items source itself and
                // hands off to the sort helper's DoDefaultSorting instead.
                if (_gc.SortingInfo.SortedItems.Count > 0)
                {
                    _gc.InternalSortHelper.DoDefaultSorting();
                    return;
                }

                // A null result is only possible without a data source, which was ruled out above.
                var filteredRows = GetFilteredRows();
                if (filteredRows != null)
                {
                    _gc.DirectlySetItemsSource(filteredRows);
                }
            }
            finally
            {
                Mouse.OverrideCursor = cursor;
            }
        }

        /// <summary>
        /// Filters combine with AND: a row is kept only if it passes every column that has a
        /// non-blank operand, and checking stops at the first column it fails. For example, with A
        /// set to Equal "x" and B set to GreaterThan "5", a row that passes A but fails B is
        /// flagged IsFilteredOut and left out of the result.
        /// </summary>
        public IList<DataRow> GetFilteredRows()
        {
            if (_gc.DataSource == null)
            {
                return null;
            }

            var operands = _gc.DataSource.Columns
                .Select(column => new { column, operand = column.Filter.SelectedOperand })
                .Where(c => !string.IsNullOrWhiteSpace(c.operand))
                .Select(c => new KeyValuePair<DataColumn, string>(c.column, c.operand))
                .ToList();

            // Every flag is cleared before the early return, so removing the last filter also
            // unhides rows that an earlier filtering hid.
            foreach (var row in _gc.DataSource.Rows)
            {
                row.IsFilteredOut = false;
            }

            if (operands.Count == 0)
            {
                // No active filters means a new list holding every source row.
                return _gc.DataSource.Rows.ToList();
            }

            var filteredRows = new List<DataRow>();
            foreach (var row in _gc.DataSource.Rows)
            {
                var pass = true;
                foreach (var operand in operands)
                {
                    if (!_gc.DataSource.CanCellPassFilter(new DataCellInfo(row, operand.Key), operand.Value, operand.Key.Filter.SelectedOperator))
                    {
                        pass = false;
                        break;
                    }
                }

                if (pass)
                {
                    filteredRows.Add(row);
                }
                else
                {
                    row.IsFilteredOut = true;
                }
            }

            return filteredRows;
        }

        /// <summary>
        /// A cell with null Data never passes, even when the operand is the blanks entry. Otherwise
        /// the value is compared using the column's ResolvedValueComparer.
        /// </summary>
        public bool CanCellPassFilter(DataCellInfo cell, string filterOperand, DataColumnFilterOperator filterOperator)
        {
            if (cell.Data == null)
            {
                return false;
            }
            return CanPassFilter(cell.Data.Value, cell.Data.ValueAsString, filterOperand, filterOperator, cell.Column.ResolvedValueComparer);
        }

        /// <summary>
        /// Being an ObservableCollection lets a bound dropdown show items as each batch adds them.
        /// </summary>
        private class OperandsCollection : ObservableCollection<string>
        {
            /// <summary>
            /// Up to this many counted rows are scanned synchronously in the constructor; more rows
            /// switch to batched scanning.
            /// </summary>
            private const int CountingPoint1 = 100;
            /// <summary>
            /// Above this many counted rows, the list is taken from the source's query or the
            /// column's CellsItemsSource before any scanning.
            /// </summary>
            private const int CountingPoint2 = 1000;
            /// <summary>
            /// Time budget for one batch of GenerateOperandStepByStep.
            /// </summary>
            private const int MaxMillisecondsInOneCycle = 400;  // 400毫秒

            private readonly GridControl _gc;
            private readonly DataColumn _column;
            /// <summary>
            /// Set by Stop; a pending batch that sees it set returns without rescheduling, which
            /// ends the batch chain.
            /// </summary>
            private bool _stopFlag;
            /// <summary>
            /// Null means the list was filled synchronously and Stop or Restart do nothing;
            /// otherwise it is the position in _countingRows of the next row to scan.
            /// </summary>
            private int? _index;
            /// <summary>
            /// The rows whose values make up the list, taken once at construction and never
            /// refreshed.
            /// </summary>
            private List<DataRow> _countingRows;

            public OperandsCollection(GridControl gc, DataColumn column)
            {
                _gc = gc;
                _column = column;
                _index = null;
                BuildCollection(column);
            }

            public void Stop()
            {
                if (_index == null)
                {
                    return;
                }
                _stopFlag = true;
            }

            /// <summary>
            /// Restart only acts after a Stop. Without that check, a call while a batch chain is
            /// still scheduled would start a second, parallel chain.
            /// </summary>
            public void Restart()
            {
                if (_index == null)
                {
                    return;
                }
                if (_stopFlag == false)
                {
                    return;
                }

                _stopFlag = false;
                GenerateOperandStepByStep();
            }

            /// <summary>
            /// The sources are tried in order. Booleans get a fixed True and False. Otherwise the
            /// rows are counted, and the data source's query is tried when there are more than 1000
            /// rows or when every row counts. CellsItemsSource is used only above 1000 rows.
            /// Failing those, the distinct cell texts are scanned. For example, 50 counted rows out
            /// of 200 are scanned synchronously. With 500 counted rows out of 500, the query is
            /// tried first, and if it returns null the rows are scanned in batches, because 500 is
            /// more than 100.
            /// </summary>
            private void BuildCollection(DataColumn column)
            {
                if (column.DefaultDataType == DataRow.NullableBooleanType
                    || column.DefaultDataType == DataRow.BooleanType)
                {
                    AddItem("True");
                    AddItem("False");
                    return;
                }

                _countingRows = GetCountingRowsForColumn(column).ToList();
                var dict = (_countingRows.Count > CountingPoint2);
                // Counted rows equal to the full row count means no other column narrows the set.
                var initial = dict || (_countingRows.Count == _gc.DataSource.Rows.Count);
                if (initial)
                {
                    // A null answer means the source supplied no list, so the later steps run; a
                    // non-null answer is used as is, even when it is empty.
                    var operands = _gc.DataSource.OnFilterOperandsQueried(column);
                    if (operands != null)
                    {
                        foreach (var item in operands)
                        {
                            AddItem(item);
                        }
                        return;
                    }
                }

                if (column.CellsItemsSource != null & dict)
                {
                    // Each item is converted with ToString. The items are not deduplicated and are
                    // not limited to the counted rows.
                    var sources = column.CellsItemsSource.Cast<object>().Select(x => x.ToString()).ToList();
                    foreach (var operand in sources)
                    {
                        AddItem(operand);
                    }
                    return;
                }

                if (_countingRows.Count <= CountingPoint1)
                {
                    foreach (var row in _countingRows)
                    {
                        var cell = row[column];
                        if (cell != null)
                        {
                            var value = cell.ValueAsString;
                            // Duplicates are detected by string equality, so "X" and "x" both
                            // appear. Contains is a linear search, which is why this path is
                            // limited to small row counts.
                            if (!Contains(value))
                            {
                                AddItem(value);
                            }
                        }
                    }
                }
                else
                {
                    // A non-null index switches the collection into batched mode.
                    // EnsureAllRowsData is called once, before the first batch reads cells.
                    _index = 0;
                    _gc.DataSource.EnsureAllRowsData();
                    GenerateOperandStepByStep();
                }
            }

            /// <summary>
            /// Each call scans from _index until the rows run out or 400 ms have passed, then posts
            /// itself again at Background priority so that input and rendering run between batches.
            /// At least one row is processed per call, because the time is checked after each row.
            /// </summary>
            private void GenerateOperandStepByStep()
            {
                if (_stopFlag)
                {
                    return;
                }
                if (_index == null)
                {
                    return;
                }

                var watch = new Stopwatch();
                watch.Start();
                while (true)
                {
                    var index = _index.Value;
                    if (index >= _countingRows.Count)
                    {
                        // Reaching the end returns without rescheduling, so the batch chain
                        // finishes and Restart has nothing left to resume.
                        return;
                    }

                    var cell = _countingRows[index][_column];
                    if (cell != null)
                    {
                        var value = cell.ValueAsString;
                        if (!Contains(value))
                        {
                            AddItem(value);
                        }
                    }

                    // The index advances before the time check, so the next batch starts at the
                    // following row rather than repeating this one.
                    _index = index + 1;
                    if (watch.ElapsedMilliseconds >= MaxMillisecondsInOneCycle)
                    {
                        break;
                    }
                }
                watch.Stop();
                _gc.Dispatcher.BeginInvoke(new Action(GenerateOperandStepByStep), DispatcherPriority.Background);
            }

            /// <summary>
            /// Only the exact empty string is dropped; whitespace-only texts are still added.
            /// </summary>
            private void AddItem(string filterItem)
            {
                if (filterItem != string.Empty)
                {
                    Add(filterItem);
                }
            }

            /// <summary>
            /// Returns the rows that pass every other column's filter while ignoring the target
            /// column's own filter. With no data source it returns an empty array, and with a null
            /// target or a target that has no selection it returns the grid's BoundRows. For
            /// example, with A filtered to "x" and B filtered to "5", opening B's dropdown
            /// recomputes the rows that pass A only, so B still lists values that B's own filter is
            /// currently hiding.
            /// </summary>
            private IEnumerable<DataRow> GetCountingRowsForColumn(DataColumn target)
            {
                if (_gc.DataSource == null)
                {
                    return new DataRow[] { };
                }

                if (target == null)
                {
                    return _gc.BoundRows;
                }

                if (string.IsNullOrWhiteSpace(target.Filter.SelectedOperand))
                {
                    return _gc.BoundRows;
                }

                var operands = _gc.DataSource.Columns
                    .Select(column => new { column, operand = column.Filter.SelectedOperand })
                    .Where(c => !string.IsNullOrWhiteSpace(c.operand) && c.column != target)
                    .Select(c => new KeyValuePair<DataColumn, string>(c.column, c.operand))
                    .ToList();

                if (operands.Count == 0)
                {
                    // When only the target itself is filtered, all source rows are returned rather
                    // than BoundRows.
                    return _gc.DataSource.Rows;
                }

                var result = new List<DataRow>();
                foreach (var row in _gc.DataSource.Rows)
                {
                    var pass = true;
                    foreach (var operand in operands)
                    {
                        if (!_gc.DataSource.CanCellPassFilter(new DataCellInfo(row, operand.Key), operand.Value, operand.Key.Filter.SelectedOperator))
                        {
                            pass = false;
                            break;
                        }
                    }

                    if (pass)
                    {
                        result.Add(row);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Boolean columns get only Equal. Integer and floating-point types get the six comparison
        /// operators. Any other type gets the eight text operators. A null column throws.
        /// </summary>
        public static IEnumerable<DataColumnFilterOperator> GetDefaultFilterOperators(DataColumn column)
        {
            if (column == null)
            {
                throw new ArgumentNullException("column");
            }

            var result = new List<DataColumnFilterOperator>();
            if (column.DefaultDataType == DataRow.NullableBooleanType
                || column.DefaultDataType == DataRow.BooleanType)
            {
                result.Add(DataColumnFilterOperator.Equal);
            }
            else if (column.DefaultDataType == DataRow.Int16Type
                || column.DefaultDataType == DataRow.Int32Type
                || column.DefaultDataType == DataRow.Int64Type
                || column.DefaultDataType == DataRow.NullableIntType)
            {
                result.Add(DataColumnFilterOperator.Equal);
                result.Add(DataColumnFilterOperator.NotEqual);
                result.Add(DataColumnFilterOperator.GreaterThan);
                result.Add(DataColumnFilterOperator.GreaterThanOrEqual);
                result.Add(DataColumnFilterOperator.LessThan);
                result.Add(DataColumnFilterOperator.LessThanOrEqual);
            }
            else if (column.DefaultDataType == DataRow.DoubleType
                || column.DefaultDataType == DataRow.FloatType
                || column.DefaultDataType == DataRow.DecimalType
                || column.DefaultDataType == DataRow.NullableDoubleType)
            {
                result.Add(DataColumnFilterOperator.Equal);
                result.Add(DataColumnFilterOperator.NotEqual);
                result.Add(DataColumnFilterOperator.GreaterThan);
                result.Add(DataColumnFilterOperator.GreaterThanOrEqual);
                result.Add(DataColumnFilterOperator.LessThan);
                result.Add(DataColumnFilterOperator.LessThanOrEqual);
            }
            else
            {
                result.Add(DataColumnFilterOperator.Equal);
                result.Add(DataColumnFilterOperator.NotEqual);
                result.Add(DataColumnFilterOperator.Contains);
                result.Add(DataColumnFilterOperator.NotContains);
                result.Add(DataColumnFilterOperator.StartsWith);
                result.Add(DataColumnFilterOperator.NotStartsWith);
                result.Add(DataColumnFilterOperator.EndsWith);
                result.Add(DataColumnFilterOperator.NotEndsWith);
            }

            return result;
        }

        /// <summary>
        /// filterOperand must be non-null. The comparer is used by the two equality operators when
        /// the text does not match, and always by GreaterThan and LessThan.
        /// </summary>
        public static bool CanPassFilter(
            object cellValue,
            string cellValueAsString,
            string filterOperand,
            DataColumnFilterOperator filterOperator,
            IComparer<object> comparer)
        {
            // A blank cell passes the blanks operand whatever the operator. A non-blank cell falls
            // through and is compared against the blanks text like any other operand.
            if (filterOperand.Equals(BelneLia.Engineering.GridControls.Properties.Resources.GridControl_ColumnFilter_Blanks))
            {
                if (string.IsNullOrWhiteSpace(cellValueAsString))
                {
                    return true;
                }
                if (cellValue == null)
                {
                    return true;
                }
                if (string.IsNullOrWhiteSpace(cellValue.ToString()))
                {
                    return true;
                }
            }

            // Apart from the blanks case above, a null value never passes, including NotEqual and
            // the Not-text operators.
            if (cellValue == null)
            {
                return false;
            }

            // ValueAsString is preferred; ToString is used only when it is null.
            var targetCellValue = cellValueAsString ?? cellValue.ToString();

            switch (filterOperator)
            {
                case DataColumnFilterOperator.Equal:
                    // A case-insensitive text match passes first; otherwise the comparer decides.
                    // For example, a value shown as "5.00" against the operand "5" fails the text
                    // match and is left to the comparer.
                    return string.Equals(targetCellValue, filterOperand, StringComparison.CurrentCultureIgnoreCase)
                        || comparer.Compare(cellValue, filterOperand) == 0;

                case DataColumnFilterOperator.NotEqual:
                    // A text match rules the cell out before the comparer is asked, so both checks
                    // must differ for the cell to pass.
                    if (string.Equals(targetCellValue, filterOperand, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                    return comparer.Compare(cellValue, filterOperand) != 0;

                case DataColumnFilterOperator.GreaterThan:
                    // Strict comparisons rely on the comparer alone; the OrEqual forms also accept
                    // a text match.
                    return comparer.Compare(cellValue, filterOperand) > 0;

                case DataColumnFilterOperator.GreaterThanOrEqual:
                    return string.Equals(targetCellValue, filterOperand, StringComparison.CurrentCultureIgnoreCase)
                        || comparer.Compare(cellValue, filterOperand) >= 0;

                case DataColumnFilterOperator.LessThan:
                    return comparer.Compare(cellValue, filterOperand) < 0;

                case DataColumnFilterOperator.LessThanOrEqual:
                    return string.Equals(targetCellValue, filterOperand, StringComparison.CurrentCultureIgnoreCase)
                        || comparer.Compare(cellValue, filterOperand) <= 0;

                case DataColumnFilterOperator.StartsWith:
                    return targetCellValue.StartsWith(filterOperand, StringComparison.CurrentCultureIgnoreCase);

                case DataColumnFilterOperator.EndsWith:
                    return targetCellValue.EndsWith(filterOperand, StringComparison.CurrentCultureIgnoreCase);

                case DataColumnFilterOperator.Contains:
                    // Case is ignored by upper-casing both strings in the current culture, not by
                    // a comparison option.
                    return targetCellValue.ToUpper().Contains(filterOperand.ToUpper());

                case DataColumnFilterOperator.NotStartsWith:
                    return !targetCellValue.StartsWith(filterOperand, StringComparison.CurrentCultureIgnoreCase);

                case DataColumnFilterOperator.NotEndsWith:
                    return !targetCellValue.EndsWith(filterOperand, StringComparison.CurrentCultureIgnoreCase);

                case DataColumnFilterOperator.NotContains:
                    return !targetCellValue.ToUpper().Contains(filterOperand.ToUpper());
            }

            // Any operator value outside the handled cases fails.
            return false;
        }

        /// <summary>
        /// Maps each of the twelve handled operators to its icon; any other value gives null.
        /// </summary>
        public static ImageSource GetFilterOperatorImage(DataColumnFilterOperator fo)
        {
            switch (fo)
            {
                case DataColumnFilterOperator.Equal:
                    return ImageSourceHelper.EqualTo;
                case DataColumnFilterOperator.NotEqual:
                    return ImageSourceHelper.NotEqualTo;
                case DataColumnFilterOperator.GreaterThan:
                    return ImageSourceHelper.GreaterThan;
                case DataColumnFilterOperator.GreaterThanOrEqual:
                    return ImageSourceHelper.GreaterThanOrEqualTo;
                case DataColumnFilterOperator.LessThan:
                    return ImageSourceHelper.LessThan;
                case DataColumnFilterOperator.LessThanOrEqual:
                    return ImageSourceHelper.LessThanOrEqualTo;
                case DataColumnFilterOperator.Contains:
                    return ImageSourceHelper.Contains;
                case DataColumnFilterOperator.NotContains:
                    return ImageSourceHelper.DoesNotContain;
                case DataColumnFilterOperator.StartsWith:
                    return ImageSourceHelper.StartsWith;
                case DataColumnFilterOperator.NotStartsWith:
                    return ImageSourceHelper.DoesNotStartWith;
                case DataColumnFilterOperator.EndsWith:
                    return ImageSourceHelper.EndsWith;
                case DataColumnFilterOperator.NotEndsWith:
                    return ImageSourceHelper.DoesNotEndWith;
            }

            return null;
        }

        /// <summary>
        /// Returns the localized resource text for each of the twelve handled operators, or null
        /// for any other value.
        /// </summary>
        public static string GetFilterOperatorText(DataColumnFilterOperator fo)
        {
            switch (fo)
            {
                case DataColumnFilterOperator.Equal:
                    return Resources.FilterOperator_Equals;
                case DataColumnFilterOperator.NotEqual:
                    return Resources.FilterOperator_NotEquals;
                case DataColumnFilterOperator.GreaterThan:
                    return Resources.FilterOperator_GreaterThan;
                case DataColumnFilterOperator.GreaterThanOrEqual:
                    return Resources.FilterOperator_GreaterThanOrEqualTo;
                case DataColumnFilterOperator.LessThan:
                    return Resources.FilterOperator_LessThan;
                case DataColumnFilterOperator.LessThanOrEqual:
                    return Resources.FilterOperator_LessThanOrEqualTo;
                case DataColumnFilterOperator.Contains:
                    return Resources.FilterOperator_Contains;
                case DataColumnFilterOperator.NotContains:
                    return Resources.FilterOperator_DoesNotContain;
                case DataColumnFilterOperator.StartsWith:
                    return Resources.FilterOperator_StartsWith;
                case DataColumnFilterOperator.NotStartsWith:
                    return Resources.FilterOperator_DoesNotStartWith;
                case DataColumnFilterOperator.EndsWith:
                    return Resources.FilterOperator_EndsWith;
                case DataColumnFilterOperator.NotEndsWith:
                    return Resources.FilterOperator_DoesNotEndWith;
            }

            return null;
        }
    }
}
