/*
 * Freezes and unfreezes grid columns by moving a column's DataGrid display position to the edge of
 * the frozen area and changing FrozenColumnCount by one. A column counts as frozen when its
 * display index is below FrozenColumnCount, and the column's IsFrozen flag is set to match.
 * Initialize rebuilds the count from those flags. Every count change goes through
 * UpdateFrozenColumnCount, so the separator line is repositioned each time.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Engineering.GridControls.Internal
{
    internal class FreezingHelper
    {
        private readonly GridControl _gc;

        public FreezingHelper(GridControl gc)
        {
            if (gc == null)
            {
                throw new ArgumentNullException("gc");
            }
            _gc = gc;
        }

        public bool IsColumnFrozen(DataColumn column)
        {
            return IsReady(column) && column.TargetGridColumn.DisplayIndex < _gc.DataGrid.FrozenColumnCount;
        }

        public void FreezeColumn(DataColumn column)
        {
            if (!IsReady(column))
            {
                return;
            }

            if (column.TargetGridColumn.DisplayIndex < _gc.DataGrid.FrozenColumnCount)
            {
                return;
            }

            column.IsFrozen = true;
            // The column takes the first unfrozen slot before the count grows, so it becomes the
            // last frozen column; with a count of 2, a column at index 5 moves to 2 and the count
            // becomes 3.
            column.TargetGridColumn.DisplayIndex = _gc.DataGrid.FrozenColumnCount;
            UpdateFrozenColumnCount(_gc.DataGrid.FrozenColumnCount + 1);
        }

        public void UnfreezeColumn(DataColumn column)
        {
            if (!IsReady(column))
            {
                return;
            }

            if (column.TargetGridColumn.DisplayIndex >= _gc.DataGrid.FrozenColumnCount)
            {
                return;
            }

            column.IsFrozen = false;
            // The column lands at its source position or the last frozen slot, whichever is
            // larger, then the count drops by one. With a count of 3 and a source index of 0, it
            // moves to 2 and the count becomes 2, leaving it first among the unfrozen columns.
            column.TargetGridColumn.DisplayIndex = Math.Max(_gc.DataGrid.FrozenColumnCount - 1, _gc.DataSource.Columns.IndexOf(column));
            UpdateFrozenColumnCount(_gc.DataGrid.FrozenColumnCount - 1);
        }

        public void Initialize()
        {
            if (_gc.DataSource != null)
            {
                UpdateFrozenColumnCount(_gc.DataSource.Columns.Count(x => x.IsFrozen));
            }
        }

        public void UpdateFrozenColumnCount(int frozenColumnCount)
        {
            // Negative counts are ignored.
            if (_gc.DataGrid == null || frozenColumnCount < 0)
            {
                return;
            }

            _gc.DataGrid.FrozenColumnCount = frozenColumnCount;
            UpdateColumnFrozenLine();
        }

        internal void UpdateColumnFrozenLine()
        {
            var line = _gc.ColumnFrozenLine;
            var dataGrid = _gc.DataGrid;
            if (line == null || dataGrid == null)
            {
                return;
            }

            if (dataGrid.Visibility != Visibility.Visible || dataGrid.FrozenColumnCount <= 0)
            {
                line.Visibility = Visibility.Collapsed;
                return;
            }

            // The line sits at the row-header width, if headers are shown, plus the widths of the
            // visible frozen columns, less 1 to overlap the border; headers of 20 plus columns of
            // 100 and 50 give a left margin of 169.
            var position = (dataGrid.HeadersVisibility & DataGridHeadersVisibility.Row) == DataGridHeadersVisibility.Row ? dataGrid.RowHeaderActualWidth : 0;
            for (int i = 0; i < dataGrid.FrozenColumnCount; i++)
            {
                var gridColumn = dataGrid.ColumnFromDisplayIndex(i);
                if (gridColumn.Visibility == Visibility.Visible)
                {
                    position += gridColumn.ActualWidth;
                }
            }

            line.Margin = new System.Windows.Thickness(position - 1, 0, 0, 0);
            line.Visibility = Visibility.Visible;
        }

        private bool IsReady(DataColumn column)
        {
            return column != null && column.TargetGridColumn != null && _gc.DataGrid != null && _gc.DataSource != null;
        }
    }
}
