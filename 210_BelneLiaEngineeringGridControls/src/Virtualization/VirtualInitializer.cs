/*
 * Builds DataGrid columns for wide data sources by creating real views for only some columns. Each
 * run of unloaded columns is replaced by one PlaceholderColumn sized to the run's combined width.
 * Two lists indexed like DataSource.Columns hold the state: _loadedStates says whether a column
 * has a view, and _offsets holds the left edge each column would have. As the viewport moves,
 * UpdateLoadedColumns maps it to an index range through _offsets, removes every placeholder,
 * inserts views for newly needed columns and rebuilds the placeholders. Outside a full rebuild,
 * this class only adds views and never removes one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;

namespace BelneLia.Engineering.GridControls.Virtualization
{
    internal class VirtualInitializer
    {
        private const Int32 MarginColumnsCount = 2;       

        private readonly GridControl _gc;
        private List<DataColumn> _lastInitializedColumns;

        /// <summary>
        /// Handles of queued dispatcher updates. While one is non-null, further deferred requests
        /// of that kind are dropped into the pending one.
        /// </summary>
        private DispatcherOperation _updateColumnsOperation;
        private DispatcherOperation _updateColumnsOffsetsOperation;

        /// <summary>
        /// _loadedStates[i] is true when DataSource.Columns[i] has a real view in the DataGrid, and
        /// false when a placeholder stands in for it.
        /// </summary>
        private readonly List<Boolean> _loadedStates = new List<Boolean>();
        /// <summary>
        /// _offsets[i] is where column i would start: the sum of the widths of the visible columns
        /// before it. A hidden column adds nothing, so the next column starts at the same offset.
        /// </summary>
        private readonly List<Double> _offsets = new List<Double>();

        public VirtualInitializer(GridControl gc)
        {
            if (gc == null)
            {
                throw new ArgumentNullException("gc");
            }

            _gc = gc;
        }

        public Boolean NeedReinitialize
        {
            get
            {
                var currentColumns = _gc.DataSource != null ? _gc.DataSource.Columns : null;
                // Same rule as the regular initializer: no build yet needs a rebuild only if
                // columns exist; otherwise a null list or a differing sequence does.
                if (_lastInitializedColumns == null)
                {
                    return (currentColumns != null);
                }
                else
                {
                    if (currentColumns == null)
                    {
                        return true;
                    }
                    else
                    {
                        return !_lastInitializedColumns.SequenceEqual(currentColumns);
                    }
                }
            }
        }

        public void ReInitializeColumns()
        {
            Internal.TimingDebugger.BeingTimingBlock("VirtualInitializer.ReInitializeColumns");
            _gc.DataGrid.Columns.Clear();

            // step counts the visible columns seen so far. The first 100 visible columns and the
            // final column get views.
            Int32 step = 0;
            Int32 columnsCount = _gc.DataSource.Columns.Count;
            Int32 lastColumnIndex = columnsCount - 1; 
            Double left = 0;
            Double defaultWidth = _gc.DefaultColumnWidth;
            _lastInitializedColumns = _gc.DataSource.Columns.ToList();
            _loadedStates.Clear();
            _offsets.Clear();
            for (Int32 i = 0; i < columnsCount; i++)
            {
                DataColumn column = _gc.DataSource.Columns[i];
                column.Index = i;
                if (column.Visibility == System.Windows.Visibility.Visible)
                {
                    // Example with 250 visible columns: indices 0 to 99 and 249 get views, and 100
                    // to 248 stay unloaded behind one placeholder.
                    if (step++ < ColumnsVirtualizationHelper.RegularInitializationMaxColumns || i == lastColumnIndex)
                    {
                        _gc.DataGrid.Columns.Add(CreateView(column));
                        _loadedStates.Add(true);
                    }
                    else
                    {
                        _loadedStates.Add(false);
                    }
                }
                else
                {
                    // A hidden column always gets a view, so it never becomes part of a
                    // placeholder run.
                    _gc.DataGrid.Columns.Add(CreateView(column));
                    _loadedStates.Add(true);
                }

                // The offset is recorded before this column's width is added, so it marks the left
                // edge. Widths here come from Width or DefaultColumnWidth, not from the rendered
                // width that GetColumnWidth prefers.
                _offsets.Add(left);
                if (column.Visibility == System.Windows.Visibility.Visible)
                {
                    left += column.Width.HasValue ? column.Width.Value : defaultWidth;
                }
            }

            Internal.TimingDebugger.BeingTimingBlock("VirtualInitializer.AppendPlaceHolderColumns");
            // true makes the placeholder widths come from the offsets computed just above.
            AppendPlaceHolderColumns(true);
            Internal.TimingDebugger.EndTimingBlock();
            Internal.TimingDebugger.EndTimingBlock();
        }


        #region UpdateLoadedColumns

        public void InvalidateLoadedColumns(Boolean updateImmediately = false)
        {
            // The immediate path runs now and then resets the pending handle, so the next deferred
            // request queues a new operation.
            if (updateImmediately)
            {
                try
                {
                    UpdateLoadedColumns();
                }
                finally
                {
                    _updateColumnsOperation = null;
                }
                return;
            }

            if (_updateColumnsOperation != null)
            {
                return;
            }

            _updateColumnsOperation = _gc.Dispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    UpdateLoadedColumns();
                }
                finally
                {
                    _updateColumnsOperation = null;
                }
            }));
        }

        private void UpdateLoadedColumns()
        {
            var scrollViewer = _gc.InternalScrollHelper.ScrollViewer;
            if (scrollViewer == null)
            {
                return;
            }

            Int32 indexToStartLoad = 0;
            Int32 indexToEndLoad = 0;
            // The visible band is HorizontalOffset to HorizontalOffset + ViewportWidth. Nothing is
            // loaded when GetColumnsToLoad returns false.
            if (GetColumnsToLoad(scrollViewer.HorizontalOffset, (scrollViewer.HorizontalOffset + scrollViewer.ViewportWidth), out indexToStartLoad, out indexToEndLoad))
            {
                List<Int32> indexToLoad = new List<int>();
                for (Int32 i = indexToStartLoad; i <= indexToEndLoad; i++)
                {
                    // Only columns without a view are collected, in ascending index order.
                    if ((_loadedStates[i] == false))
                    {
                        indexToLoad.Add(i);
                    }
                }

                if (indexToLoad.Count > 0)
                {
                    // Placeholders are removed first, so DataGrid positions count only loaded
                    // views; they are rebuilt after the inserts.
                    ClearPlaceHolderColumns();
                    Int32 index = indexToLoad[0];
                    // With placeholders gone, the number of loaded columns before the first index
                    // to load is the DataGrid position where the first new view goes.
                    Int32 loadedCountBefore = 0;
                    for (Int32 i = 0; i < index; i++)
                    {
                        if (_loadedStates[i])
                        {
                            loadedCountBefore += 1;
                        }
                    }

                    foreach (Int32 i in indexToLoad)
                    {
                        DataColumn dc = _gc.DataSource.Columns[i];
                        // Example: views for 0 to 99 and 249, loading 100 to 104.
                        // loadedCountBefore is 100, so the views are inserted at positions 100 to
                        // 104, ahead of column 249's view.
                        Int32 insertIndex = i - index + loadedCountBefore;
                        _gc.DataGrid.Columns.Insert(insertIndex, CreateView(dc));
                        _loadedStates[i] = true;
                    }

                    // false makes the placeholder widths come from summing each column's Width or
                    // the default, instead of from _offsets.
                    AppendPlaceHolderColumns(false);
                }
            }
        }
        #endregion


        #region UpdateOffsets

        public void InvalidateColumnsOffsets(Boolean updateImmediately = false)
        {
            // At most one offset recalculation is queued at a time; it always runs on the
            // dispatcher.
            if (_updateColumnsOffsetsOperation != null)
            {
                return;
            }

            _updateColumnsOffsetsOperation = _gc.Dispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    UpdateColumnsOffsets();
                }
                finally
                {
                    _updateColumnsOffsetsOperation = null;
                }
            }));
        }





        /// <summary>
        /// Rebuilds _offsets with GetColumnWidth, so columns that have a view contribute their
        /// rendered ActualWidth.
        /// </summary>
        private void UpdateColumnsOffsets()
        {
            _offsets.Clear();
            Double left = 0;
            var columns = _gc.DataSource.Columns;
            Int32 columnsCount = columns.Count;
            for (Int32 i = 0; i < columnsCount - 1; i++)
            {
                _offsets.Add(left);
                var column = columns[i];
                if (column.Visibility == System.Windows.Visibility.Visible)
                {
                    left += GetColumnWidth(column, _gc.DefaultColumnWidth);
                }
            }
        }
        #endregion

        /// <summary>
        /// Starts from the index that Internal.GridControlHelper.BisectionFindPositionInsert
        /// returns for leftOffset in _offsets. It then walks right, adding the widths of visible
        /// columns, until their total passes the viewport width. It returns false, with both
        /// outputs 0, when that index is the last column or beyond.
        /// </summary>
        private Boolean GetColumnsToLoad(Double leftOffset, Double rightOffset, out Int32 fromIndex, out Int32 toIndex)
        {
            fromIndex = toIndex = 0;

            Int32 columnsCount = _gc.DataSource.Columns.Count;
            Double defaultWidth = _gc.DefaultColumnWidth;

            var leftColumnIndex = Internal.GridControlHelper.BisectionFindPositionInsert(_offsets, x => x, leftOffset);
            if (leftColumnIndex >= columnsCount - 1)
            {
                return false;
            }

            Int32? rightColumnIndex = null;
            Double sumCoWidthAfter = 0;
            Double displayWidth = rightOffset - leftOffset;
            for (Int32 i = leftColumnIndex + 1; i < columnsCount; i++)
            {
                var column = _gc.DataSource.Columns[i];
                if (column.Visibility == System.Windows.Visibility.Visible)
                {
                    Double w = GetColumnWidth(column, defaultWidth);
                    // The test comes before the width is added. Example: a viewport 300 wide and
                    // columns 100 wide after the left one L: the sum reaches 400 at L+4, the test
                    // fires at L+5, and the range ends at L+6 before clamping.
                    if (sumCoWidthAfter > displayWidth)
                    {
                        rightColumnIndex = i + 1;
                        break;
                    }
                    else
                    {
                        sumCoWidthAfter += GetColumnWidth(column, defaultWidth);
                    }
                }
            }

            if (rightColumnIndex == null)
            {
                // The width never ran out, so the range extends to the last column.
                rightColumnIndex = (columnsCount - 1);
            }
            fromIndex = leftColumnIndex;
            // Clamps L+6-style overshoot back to the last valid index.
            toIndex = Math.Min(columnsCount - 1, rightColumnIndex.Value);
            return true;
        }

        private Double GetColumnWidth(DataColumn column, Double defaultWidth)
        {
            // A column that has a grid view uses its measured ActualWidth; otherwise its declared
            // Width is used, then the default.
            if (column.TargetGridColumn != null)
            {
                return column.TargetGridColumn.ActualWidth;
            }
            else
            {
                if (column.Width.HasValue)
                {
                    return column.Width.Value;
                }
                else
                {
                    return defaultWidth;
                }
            }
        }

        private void ClearPlaceHolderColumns()
        {
            // The placeholders are copied to a list first, so removing them does not change the
            // collection being enumerated.
            var placeHolders = _gc.DataGrid.Columns.Where(x => x is PlaceholderColumn).ToList();
            foreach (var column in placeHolders)
            {
                _gc.DataGrid.Columns.Remove(column);
            }
        }

        /// <summary>
        /// Scans _loadedStates left to right and turns each longest run of unloaded columns into
        /// one placeholder. placeHolderIndex tracks the DataGrid position, advancing once per
        /// loaded column and once per placeholder inserted. Example: states T, F, F, T, F give view
        /// 0, a placeholder for 1 to 2, view 3, and a placeholder for 4.
        /// </summary>
        private void AppendPlaceHolderColumns(Boolean fromInitialization)
        {

            Int32 columnsCount = _gc.DataSource.Columns.Count;
            Int32 placeHolderIndex = 0;
            Int32 lastColumnIndex = columnsCount - 1;
            Int32? placeHolderColumnStartIndex = null;
            Int32? placeHolderColumnEndIndex = null;
            for (Int32 i = 0; i < columnsCount; i++)
            {
                if (_loadedStates[i])
                {
                    if (placeHolderColumnStartIndex != null && placeHolderColumnEndIndex != null)
                    {
                        AppendPlaceHolderColumn(placeHolderIndex, placeHolderColumnStartIndex.Value, placeHolderColumnEndIndex.Value, fromInitialization);
                        placeHolderColumnEndIndex = placeHolderColumnStartIndex = null;
                        placeHolderIndex += 1;
                    }
                    placeHolderIndex += 1;
                }
                else
                {
                    if (!placeHolderColumnStartIndex.HasValue)
                    {
                        placeHolderColumnStartIndex = i;
                    }
                    placeHolderColumnEndIndex = i;

                    if (i == lastColumnIndex)
                    {
                        // A run that reaches the last column has no loaded column after it, so it
                        // is closed here and the placeholder goes at the end.
                        AppendPlaceHolderColumn(placeHolderIndex, placeHolderColumnStartIndex.Value, placeHolderColumnEndIndex.Value, fromInitialization);
                        placeHolderColumnEndIndex = placeHolderColumnStartIndex = null;
                        placeHolderIndex += 1;
                    }
                }
            }
        }

        private GridControlColumn CreateView(DataColumn column)
        {
            return new GridControlColumn(_gc, column);
        }

        /// <summary>
        /// Example for the initialization path: offsets 200 at column 2 and 380 at column 4, with
        /// column 4's Width unset and a default of 60, give 180 + 60 = 240.
        /// </summary>
        private Double CalculatePlaceHolderColumnWidth(Int32 fromIndex, Int32 toIndex, Boolean fromInitialization)
        {
            if (fromInitialization)
            {
                var deltaOffsets = _offsets[toIndex] - _offsets[fromIndex];
                var currentColumnWidth = _gc.DataSource.Columns[toIndex].Width ?? _gc.DefaultColumnWidth;
                return deltaOffsets + currentColumnWidth;
            }
            else
            {
                Double width = 0;
                var defaultColumnWidth = _gc.DefaultColumnWidth;
                var columns = _gc.DataSource.Columns;
                for (Int32 i = fromIndex; i <= toIndex; i++)
                {
                    var c = columns[i];
                    if (c.Width.HasValue)
                    {
                        width += c.Width.Value;
                    }
                    else
                    {
                        width += defaultColumnWidth;
                    }
                }

                return width;
            }

        }

        private void AppendPlaceHolderColumn(Int32 index, Int32 leftColumnIndex, Int32 rightColumnIndex, Boolean fromInitialization)
        {
            Double width = CalculatePlaceHolderColumnWidth(leftColumnIndex, rightColumnIndex, fromInitialization);
            // The placeholder records the first and last data source indices it covers.
            PlaceholderColumn column = new PlaceholderColumn(_gc, leftColumnIndex, rightColumnIndex);
            column.Width = new System.Windows.Controls.DataGridLength(width);
            _gc.DataGrid.Columns.Insert(index, column);
        }
    }
}
