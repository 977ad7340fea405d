/*
 * Builds one GridControlColumn for each data source column, with no virtualization. It keeps a
 * copy of the column list it built from, so NeedReinitialize can tell when the source's columns
 * differ from what the DataGrid shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.Engineering.GridControls.Virtualization
{
    internal class RegularInitializer
    {
        private readonly GridControl _gc;
        private List<DataColumn> _lastInitializedColumns;

        public RegularInitializer(GridControl gc)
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
                // Before the first build, a rebuild is needed only if columns exist. After one, a
                // null column list or any difference in the sequence under default equality
                // (count, order or membership) calls for a rebuild.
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
            _gc.DataGrid.Columns.Clear();

            var index = 0;
            var hasHeaderColumnSpan = false;
            // This is a snapshot copy, so later edits to the source collection show up as a
            // difference in NeedReinitialize.
            _lastInitializedColumns = _gc.DataSource.Columns.ToList();
            foreach (var column in _gc.DataSource.Columns)
            {
                // Notes whether any header spans more than one column. The span helper gets this
                // flag once, after all columns have been added.
                if (!hasHeaderColumnSpan && column.HeaderColumnSpan > 1)
                {
                    hasHeaderColumnSpan = true;
                }

                // Index is the column's 0-based position in the data source.
                column.Index = index++;
                _gc.DataGrid.Columns.Add(new GridControlColumn(_gc, column));
            }
            _gc.InternalHeaderColumnSpanHelper.PrepareColumnSpanInfomation(hasHeaderColumnSpan);
        }
    }
}
