/*
 * Decides how a GridControl builds its DataGrid columns and keeps them in step with scrolling,
 * visibility, width and order changes. A data source with more than
 * RegularInitializationMaxColumns columns goes to a VirtualInitializer, which creates views for
 * only part of the columns and fills the gaps with placeholders. Smaller sources go to a
 * RegularInitializer, which creates a view for every column. UseVirtualizationLoading records
 * which path the last rebuild took, and the event handlers check it to decide whether virtual
 * loading state must be refreshed. After a rebuild, a visibility change or a reorder, one
 * dispatcher pass is queued that renumbers LogicalDisplayIndex over the displayed columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;

namespace BelneLia.Engineering.GridControls.Virtualization
{
    internal class ColumnsVirtualizationHelper
    {
        /// <summary>
        /// Threshold on the data source column count: 100 columns use the regular path, and 101
        /// switch to virtual loading.
        /// </summary>
        public const Int32 RegularInitializationMaxColumns = 100;

        private readonly GridControl _gc;

        private readonly RegularInitializer _regularInitializer;
        private readonly VirtualInitializer _virtualInitializer;

        /// <summary>
        /// Handle of the queued renumbering. While it is non-null, a pass is already pending and
        /// further requests merge into it.
        /// </summary>
        private DispatcherOperation _invalidateLogicalDisplayIndexesOperation;

        /// <summary>
        /// Every public member returns early or yields nothing unless the data source, its Columns
        /// collection and the DataGrid all exist.
        /// </summary>
        private Boolean IsReady
        {
            get
            {
                return (_gc.DataSource != null) && (_gc.DataSource.Columns != null) && (_gc.DataGrid != null);
            }
        }

        /// <summary>
        /// Only ReInitializeColumns sets this. It stays false until the first rebuild, so the
        /// scroll and width handlers do nothing before then.
        /// </summary>
        public Boolean UseVirtualizationLoading { get; private set; }

        public ColumnsVirtualizationHelper(GridControl gc)
        {
            if (gc == null)
            {
                throw new ArgumentNullException("gc");
            }
            _gc = gc;
            _regularInitializer = new RegularInitializer(gc);
            _virtualInitializer = new VirtualInitializer(gc);
        }

        public Boolean NeedReinitialize
        {
            get
            {
                if (IsReady)
                {
                    // Each initializer keeps its own record of the columns it last built, so the
                    // answer comes from whichever path the current count would choose.
                    if (_gc.DataSource.Columns.Count > RegularInitializationMaxColumns)
                    {
                        return _virtualInitializer.NeedReinitialize;
                    }
                    else
                    {
                        return _regularInitializer.NeedReinitialize;
                    }
                }

                return false;
            }
        }

        public void ReInitializeColumns()
        {
            if (!IsReady)
            {
                return;
            }

            

            if (_gc.DataSource.Columns.Count > RegularInitializationMaxColumns)
            {
                UseVirtualizationLoading = true;
                _virtualInitializer.ReInitializeColumns();
            }
            else
            {
                UseVirtualizationLoading = false;
                _regularInitializer.ReInitializeColumns();
            }

            // This only queues the renumbering; it runs on the dispatcher after this call returns.
            InvalidateLogicalDisplayIndexes();
        }

        #region Event Handling By GridControl

        public void OnHorizontalScrollChanged()
        {
            if (!IsReady)
            {
                return;
            }

            if (!UseVirtualizationLoading)
            {
                return;
            }

            if (_gc.InternalScrollHelper.ScrollViewer == null)
            {
                return;
            }

            // Scrolling passes true, so the columns that enter the viewport are created now rather
            // than on a later dispatcher pass.
            _virtualInitializer.InvalidateLoadedColumns(true);
        }

        public void OnColumnsVisibilityChanged()
        {
            if (!IsReady)
            {
                return;
            }

            if (UseVirtualizationLoading)
            {
                // Offsets add up only the widths of visible columns, so a visibility change makes
                // both the loaded set and the offsets stale; both are queued.
                _virtualInitializer.InvalidateLoadedColumns(false);
                _virtualInitializer.InvalidateColumnsOffsets(false);
            }

            InvalidateLogicalDisplayIndexes();
        }

        public void OnColumnWidthChanged(DataColumn column)
        {
            if (!IsReady)
            {
                return;
            }

            if (!UseVirtualizationLoading)
            {
                return;
            }

            // A new width shifts the offsets of every later column and can change which columns
            // fall inside the viewport.
            _virtualInitializer.InvalidateLoadedColumns(false);
            _virtualInitializer.InvalidateColumnsOffsets(false);
        }

        public void OnColumnDisplayIndexChanged(DataColumn column)
        {
            if (!IsReady)
            {
                return;
            }
            InvalidateLogicalDisplayIndexes();
        }

        /// <summary>
        /// Walks the DataGrid columns in DisplayIndex order and skips the hidden ones. A
        /// placeholder expands into whatever its GetIncludedColumns returns; any other column
        /// yields its DataColumn.
        /// </summary>
        public IEnumerable<DataColumn> GetDisplayedColumnsInOrder()
        {
            if (IsReady)
            {
                foreach (var dataGridColumn in _gc.DataGrid.Columns.OrderBy(x => x.DisplayIndex))
                {
                    if (dataGridColumn.Visibility == System.Windows.Visibility.Visible)
                    {
                        var placeHolderColumn = dataGridColumn as PlaceholderColumn;
                        if (placeHolderColumn != null)
                        {
                            foreach (var column in placeHolderColumn.GetIncludedColumns())
                            {
                                yield return column;
                            }
                            continue;
                        }

                        yield return (dataGridColumn as GridControlColumn).DataColumn;
                    }
                }
            }
        }

        /// <summary>
        /// Requests are merged: while one pass is queued, later calls return at once. The finally
        /// clears the handle even when the update throws, so later requests can queue again.
        /// </summary>
        public void InvalidateLogicalDisplayIndexes()
        {
            if (_invalidateLogicalDisplayIndexesOperation != null)
            {
                return;
            }

            _invalidateLogicalDisplayIndexesOperation = _gc.Dispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    UpdateLogicalDisplayIndexes();
                }
                finally
                {
                    _invalidateLogicalDisplayIndexesOperation = null;
                }
            }));
        }

        /// <summary>
        /// Example: data source columns A (hidden), B and C, displayed as C then B. After the
        /// reset, C gets 0, B gets 1, and A keeps -1.
        /// </summary>
        private void UpdateLogicalDisplayIndexes()
        {
            if (!IsReady)
            {
                return;
            }

            Internal.TimingDebugger.BeingTimingBlock("UpdateLogicalDisplayIndexes");
            var columns = _gc.DataSource.Columns;
            for (Int32 i = 0; i < columns.Count; i++)
            {
                // The reset is needed because hidden columns are never reached by the numbering
                // loop below; without it they would keep stale numbers.
                columns[i].LogicalDisplayIndex = -1;
            }

            var logicalDisplayIndex = 0;
            foreach (var column in GetDisplayedColumnsInOrder())
            {
                column.LogicalDisplayIndex = logicalDisplayIndex++;
            }

            Internal.TimingDebugger.EndTimingBlock();
        }

        #endregion
    }
}
