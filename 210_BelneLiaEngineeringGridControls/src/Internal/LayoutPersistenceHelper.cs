/*
 * Saves a grid control's layout as XAML text and restores it later. The saved layout holds the
 * filter header visibility, the frozen column count, the selection, the sort order, and each
 * column's display index, visibility, filter and width. Saving builds a DataTableLayout from the
 * grid and its data table and serializes it with XamlWriter. Loading parses the text, accepting
 * only layout, primitive, enum, string, decimal, null-extension and generic collection types, and
 * then applies the result. If the grid has no DataGrid or DataSource yet, the parsed layout is
 * held until FlushCachedLayoutSettings is called. Columns and rows are always identified by their
 * position in the data table, and restored selections are applied last through the dispatcher.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Markup;
using BelneLia.Engineering.GridControls.Layouts;

namespace BelneLia.Engineering.GridControls.Internal
{
    /// <summary>
    /// One instance is bound to a single grid control for its whole life, and the cached layout
    /// lives here between a load and a flush.
    /// </summary>
    internal class LayoutPersistenceHelper
    {
        #region Private Members

        private readonly GridControl _gc;
        /// <summary>
        /// Holds a layout that was parsed before the grid could take it. It is null when nothing is
        /// pending, and it is cleared as soon as the layout is applied.
        /// </summary>
        private DataTableLayout _cachedSettings;
        /// <summary>
        /// Holds the option from the most recent load. It is stored even when that load applied
        /// immediately, and a later flush uses it.
        /// </summary>
        private LayoutOption _cachedOption;

        #region Properties

        /// <summary>
        /// Applying reads the data table's columns and rows and the grid's columns, so both must
        /// exist.
        /// </summary>
        private bool CanApplySettings
        {
            get { return _gc.DataGrid != null && _gc.DataSource != null; }
        }

        #endregion

        #endregion

        #region CTOR

        public LayoutPersistenceHelper(GridControl gc)
        {
            if (gc == null)
            {
                throw new ArgumentNullException("gc");
            }

            this._gc = gc;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns null when there is no data source or grid. The option only controls whether
        /// selection and sorts are written; column layouts, filter header visibility and frozen
        /// count are always written.
        /// </summary>
        public string SaveLayoutSettings(LayoutOption option)
        {
            if (this._gc.DataSource != null && this._gc.DataGrid != null)
            {
                return XamlWriter.Save(this.InternalSaveLayoutSettings(option));
            }
            return null;
        }

        /// <summary>
        /// Blank input is ignored. Any exception from parsing or applying is swallowed, so bad text
        /// leaves the grid unchanged or only partly updated. Parsed content that is not a
        /// DataTableLayout is ignored.
        /// </summary>
        public void LoadLayoutSettings(string settings, LayoutOption option)
        {
            if (string.IsNullOrWhiteSpace(settings))
            {
                return;
            }

            try
            {
                var layout = ParseLayout(settings) as DataTableLayout;
                if (layout != null)
                {
                    this.InternalLoadLayoutSettings(layout, option);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Call this once the grid has both a DataGrid and a DataSource. It applies the pending
        /// layout with the last loaded option and then clears it; with nothing pending it does
        /// nothing.
        /// </summary>
        public void FlushCachedLayoutSettings()
        {
            if (this.CanApplySettings && this._cachedSettings != null)
            {
                this.ApplyLayoutSettings(this._cachedSettings, this._cachedOption);
                this._cachedSettings = null;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// DTDs are ignored and no resolver is set. Each XAML node is checked before it is passed
        /// to the object writer, so an unaccepted type throws before any object for it is created.
        /// </summary>
        private static object ParseLayout(string settings)
        {
            var xmlSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            using (var stringReader = new StringReader(settings))
            using (var xmlReader = XmlReader.Create(stringReader, xmlSettings))
            using (var xamlReader = new System.Xaml.XamlXmlReader(xmlReader, XamlReader.GetWpfSchemaContext()))
            using (var objectWriter = new System.Xaml.XamlObjectWriter(xamlReader.SchemaContext))
            {
                while (xamlReader.Read())
                {
                    // A StartObject whose type cannot be resolved, so that Type is null, is
                    // rejected just like a type that is not accepted.
                    if (xamlReader.NodeType == System.Xaml.XamlNodeType.StartObject &&
                        (xamlReader.Type == null || !IsLayoutType(xamlReader.Type.UnderlyingType)))
                    {
                        throw new InvalidOperationException("Unexpected type in layout settings.");
                    }

                    objectWriter.WriteNode(xamlReader);
                }

                return objectWriter.Result;
            }
        }

        /// <summary>
        /// Checks a type recursively through generic arguments. For example, List&lt;int&gt; is
        /// accepted because int is primitive, while List&lt;object&gt; is rejected because object
        /// matches no rule.
        /// </summary>
        private static bool IsLayoutType(Type type)
        {
            if (type == null)
            {
                return false;
            }

            // Every type from the layout assembly or from this helper's assembly is accepted as a
            // whole.
            if (type.Assembly == typeof(DataTableLayout).Assembly ||
                type.Assembly == typeof(LayoutPersistenceHelper).Assembly ||
                type.IsPrimitive || type.IsEnum ||
                type == typeof(string) || type == typeof(decimal) ||
                type == typeof(NullExtension))
            {
                return true;
            }

            if (type.IsGenericType &&
                (type.Namespace == "System.Collections.Generic" || type.Namespace == "System.Collections.ObjectModel"))
            {
                return type.GetGenericArguments().All(IsLayoutType);
            }

            return false;
        }

        /// <summary>
        /// Under virtualization loading, only filter header visibility and frozen column count are
        /// saved. All other indices are taken from the data table, not from display order.
        /// </summary>
        private DataTableLayout InternalSaveLayoutSettings(LayoutOption option)
        {
            var settings = new DataTableLayout();
            settings.FilterHeaderVisibility = this._gc.FilterHeaderVisibility;
            settings.FrozenColumnCount = this._gc.DataGrid.FrozenColumnCount;

            if (this._gc.InternalColumnsVirtualizationHelper.UseVirtualizationLoading)
            {
                return settings;
            }

            var table = this._gc.DataSource;

            if (option.HasFlag(LayoutOption.Selection))
            {
                var cols = this._gc.SelectedColumns.ToList();
                if (cols.Count > 0)
                {
                    foreach (var col in cols)
                    {
                        settings.SelectedColumns.Add(table.Columns.IndexOf(col));
                    }
                }

                var rows = this._gc.SelectedRows.ToList();
                if (rows.Count > 0)
                {
                    foreach (var row in rows)
                    {
                        settings.SelectedRows.Add(table.Rows.IndexOf(row));
                    }
                }

                var cells = this._gc.SelectedCells.ToList();
                if (cells.Count > 0)
                {
                    // The current cell is read once. A stored cell is flagged as focused when both
                    // its row and its column match that cell.
                    var currCell = this._gc.CurrentCell;
                    foreach (var cell in cells)
                    {
                        var rowIndex = table.Rows.IndexOf(cell.Row);
                        var colIndex = table.Columns.IndexOf(cell.Column);
                        settings.SelectedCells.Add(new DataCellLayout
                        {
                            RowIndex = rowIndex,
                            ColumnIndex = colIndex,
                            IsSelected = true,
                            IsCurrentFocused = ((cell.Column == currCell.Column) && (cell.Row == currCell.Row))
                        });
                    }
                }
            }

            // Sorts are recorded in the order SortedItems yields them, and the load step replays
            // them in that same order.
            if (option.HasFlag(LayoutOption.SortedColumns))
            {
                foreach (DataColumnSortingItem item in this._gc.SortingInfo.SortedItems)
                {
                    settings.SortedColumns.Add(new DataColumnSortingLayout
                    {
                        ColumnIndex = table.Columns.IndexOf(item.Column),
                        SortDirection = item.SortDirection
                    });
                }
            }

            // A column is written only if it differs from its original state. That means it was
            // moved, its visibility differs from its original visibility, it has a non-blank
            // filter operand, or its width changed.
            var defaultWidth = this._gc.DefaultColumnWidth;
            foreach (DataGridColumn column in this._gc.DataGrid.Columns)
            {
                var gcColumn = column as GridControlColumn;
                if (gcColumn != null)
                {
                    var dataColumn = gcColumn.DataColumn;
                    var originalIndex = table.Columns.IndexOf(dataColumn);

                    var displayIndex = gcColumn.DisplayIndex;
                    var visibility = gcColumn.Visibility;

                    var filterOperator = dataColumn.Filter.SelectedOperator;
                    var filterOperand = dataColumn.Filter.SelectedOperand;

                    double renderedWidth = gcColumn.ActualWidth;
                    // A width counts as changed only when the column has no virtualizing width and
                    // its actual width differs from its original width, or from the default when
                    // there is none. For example, with no original width, a default of 100 and an
                    // actual width of 140, the change is saved as 140.
                    bool hasChangedWidth = !gcColumn.VirtualizingWidth.HasValue && !GridControlColumn.AreClose((gcColumn.OriginalWidth ?? defaultWidth), renderedWidth);

                    if (displayIndex != originalIndex ||
                        visibility != gcColumn.OriginalVisibility ||
                        !string.IsNullOrWhiteSpace(filterOperand) ||
                        hasChangedWidth)
                    {
                        var layout = new DataColumnLayout
                        {
                            Index = originalIndex,
                            Visibility = visibility,
                            FilterSelectedOperator = filterOperator,
                            FilterSelectedOperand = filterOperand
                        };

                        // A display index of 9999999 is never stored, and the load step also skips
                        // it.
                        if (displayIndex != originalIndex && displayIndex != 9999999)
                        {
                            layout.DisplayIndex = displayIndex;
                        }

                        if (hasChangedWidth)
                        {
                            layout.RenderedWidth = renderedWidth;
                        }

                        settings.ColumnsLayout.Add(layout);
                    }
                }
            }

            return settings;
        }

        /// <summary>
        /// Clearing the cache on a direct apply stops a later flush from reapplying an older
        /// pending layout.
        /// </summary>
        private void InternalLoadLayoutSettings(DataTableLayout settings, LayoutOption option)
        {
            if (this.CanApplySettings)
            {
                this.ApplyLayoutSettings(settings, option);
                this._cachedSettings = null;
            }
            else
            {
                this._cachedSettings = settings;
            }

            this._cachedOption = option;
        }

        /// <summary>
        /// The steps run in this order: filter header, then column layouts, widths, sorts and
        /// frozen count, and last a queued selection reload. The filter header is applied only when
        /// the data table has at least one column. Under virtualization loading, everything after
        /// the filter header is skipped.
        /// </summary>
        private void ApplyLayoutSettings(DataTableLayout settings, LayoutOption option)
        {
            if (option.HasFlag(LayoutOption.FilterHeaderVisibility))
            {
                if (this._gc.DataSource != null && this._gc.DataSource.Columns.Count > 0)
                {
                    this._gc.FilterHeaderVisibility = settings.FilterHeaderVisibility;
                    this._gc.SyncColumnsFilterVisibility();
                }
            }

            if (this._gc.InternalColumnsVirtualizationHelper.UseVirtualizationLoading)
            {
                return;
            }

            bool columnWidthChanged = false;
            // Column layouts are applied in ascending stored display index. For example, a layout
            // with display index 1 is applied before one with 3.
            foreach (var colLayout in settings.ColumnsLayout.OrderBy(x => x.DisplayIndex))
            {
                var col = this.FindColumnByIndex(colLayout.Index);
                if (col != null)
                {
                    if (option.HasFlag(LayoutOption.ColumnDisplayIndex))
                    {
                        // An index is ignored when it is 9999999 or not less than the data table's
                        // column count.
                        if (colLayout.DisplayIndex != 9999999 && colLayout.DisplayIndex < this._gc.DataSource.Columns.Count)
                        {
                            col.DisplayIndex = colLayout.DisplayIndex;
                        }
                    }

                    if (option.HasFlag(LayoutOption.ColumnVisibility))
                    {
                        if (col.Visibility != colLayout.Visibility)
                        {
                            col.Visibility = colLayout.Visibility;
                        }
                    }

                    if (option.HasFlag(LayoutOption.ColumnFilter))
                    {
                        col.Filter.SelectedOperator = colLayout.FilterSelectedOperator;
                        col.Filter.SelectedOperand = colLayout.FilterSelectedOperand;
                    }

                    if (option.HasFlag(LayoutOption.ColumnWidth))
                    {
                        if (colLayout.RenderedWidth.HasValue)
                        {
                            if (!columnWidthChanged)
                            {
                                columnWidthChanged = true;
                            }

                            // This sets the width on the data column. The loop below then copies
                            // it onto the grid columns.
                            col.Width = (double)colLayout.RenderedWidth;
                        }
                    }
                }
            }

            // After any stored width is applied, every grid column takes its data column's width,
            // or a default DataGridLength when the data column has none.
            if (option.HasFlag(LayoutOption.ColumnWidth) && columnWidthChanged)
            {
                foreach (DataGridColumn column in this._gc.DataGrid.Columns)
                {
                    var gcColumn = column as GridControlColumn;
                    if (gcColumn != null)
                    {
                        if (gcColumn.DataColumn.Width.HasValue)
                        {
                            gcColumn.Width = new DataGridLength((double)gcColumn.DataColumn.Width);
                        }
                        else
                        {
                            gcColumn.Width = new DataGridLength();
                        }
                    }
                }
            }

            if (option.HasFlag(LayoutOption.SortedColumns))
            {
                // An empty saved sort list leaves the current sorts in place. Otherwise the
                // existing sorts are cleared, and saved entries whose index no longer resolves are
                // skipped.
                if (settings.SortedColumns.Count > 0)
                {
                    this._gc.SortingInfo.ClearSorts();

                    foreach (var sort in settings.SortedColumns)
                    {
                        var dc = this.FindColumnByIndex(sort.ColumnIndex);
                        if (dc != null)
                        {
                            this._gc.SortingInfo.SetSort(dc, sort.SortDirection);
                        }
                    }
                }
            }

            // The frozen column count is applied whatever the option.
            this._gc.InternalFreezingHelper.UpdateFrozenColumnCount(settings.FrozenColumnCount);

            // Selection is restored asynchronously at Loaded priority, so it runs after the grid
            // has processed the column and sort changes above.
            this._gc.Dispatcher.BeginInvoke(new Action<DataTableLayout>(this.ReloadSelections), DispatcherPriority.Loaded, settings);
        }

        /// <summary>
        /// Notifications are locked while the selection is rebuilt, and one event is raised at the
        /// unlock. Only one kind is restored: columns win over rows, and rows win over cells.
        /// </summary>
        private void ReloadSelections(DataTableLayout settings)
        {
            if (settings.SelectedColumns.Count == 0 && settings.SelectedRows.Count == 0 && settings.SelectedCells.Count == 0)
            {
                return;
            }

            this._gc.InternalSelectionHelper.LockSelectionChanged();
            this._gc.DeselectAll();

            if (settings.SelectedColumns.Count > 0)
            {
                foreach (var index in settings.SelectedColumns)
                {
                    var col = this.FindColumnByIndex(index);
                    if (col != null)
                    {
                        this._gc.SelectColumn(col);
                    }
                }
            }
            else if (settings.SelectedRows.Count > 0)
            {
                foreach (var rowIndex in settings.SelectedRows)
                {
                    var row = this.FindRowByIndex(rowIndex);
                    if (row != null)
                    {
                        this._gc.SelectRow(row);
                    }
                }
            }
            else if (settings.SelectedCells.Count > 0)
            {
                foreach (var cell in settings.SelectedCells)
                {
                    var col = this.FindColumnByIndex(cell.ColumnIndex);
                    var row = this.FindRowByIndex(cell.RowIndex);
                    if (col != null && row != null)
                    {
                        this._gc.SelectCell(new DataCellInfo(row, col), selectRow: false, selectColumn: false);
                    }
                }
            }

            this._gc.InternalSelectionHelper.UnlockSelectionChanged(raiseEvent: true);
        }

        /// <summary>
        /// An out-of-range index returns null. For example, index 5 on a table with 5 columns finds
        /// nothing. A layout saved from a table of a different shape therefore maps by position or
        /// is skipped.
        /// </summary>
        private DataColumn FindColumnByIndex(int columnIndex)
        {
            if (columnIndex >= 0 && columnIndex < this._gc.DataSource.Columns.Count)
            {
                return this._gc.DataSource.Columns[columnIndex];
            }

            return null;
        }

        /// <summary>
        /// A negative index, or one at or beyond the row count, returns null, so callers skip that
        /// entry.
        /// </summary>
        private DataRow FindRowByIndex(int rowIndex)
        {
            if (rowIndex < 0)
            {
                return null;
            }

            if (rowIndex < this._gc.DataSource.Rows.Count)
            {
                return this._gc.DataSource.Rows[rowIndex];
            }

            return null;
        }

        #endregion
    }
}
