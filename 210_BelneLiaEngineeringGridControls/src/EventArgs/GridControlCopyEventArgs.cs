using BelneLia.Engineering.GridControls.Internal;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    ///     Contains event data for the <see cref="GridControl.CopyingEvent" /> event.
    /// </summary>
    public class GridControlCopyEventArgs : GridControlEventArgs
    {
        /// <summary>
        /// Keys are clipboard format names and values are the data for each format. SendToClipboard
        /// skips null values and does nothing when the dictionary is empty.
        /// </summary>
        public Dictionary<string, object> ClipboardContents { get; private set; }

        /// <summary>
        /// The key is the <see cref="DataColumn" /> selected to be copied and the value is the prefix text of this column,
        /// default value is null, which indicates to use <see cref="GridControl.ClipboardCopyPrefix" /> to construct prefix text.
        /// If you want to exclude a column from this collection the <see cref="GridControl.ClipboardCopyPrefix" /> will be used as its prefix.
        /// </summary>
        public Dictionary<DataColumn, string> ColumnPrefixes { get; private set; }

        /// <summary>
        /// Process the header text written into Clip board. If null the raw text is written <see cref="DataColumn.Title" />.
        /// </summary>
        public Func<DataColumn, string> ColumnHeaderTextFunc { get; set; }

        /// <summary>
        /// Gets a <see cref="Boolean"/> value indicating whether column name should be included in copied text,
        /// if the <see cref="GridControl.ClipboardCopyMode"/> is <see cref="GridControlClipboardCopyMode.IncludeHeader"/>
        /// or is <see cref="GridControlClipboardCopyMode.IncludeHeaderOnlyWhenColumnSelected"/> and selected column exists, this property will return
        /// True, otherwise return False.
        /// </summary>
        /// <value>The resolved include header.</value>
        public Boolean ResolvedIncludeHeader
        {
            get
            {
                // IncludeHeader always includes the header, whatever the current selection is.
                if (this.GridControl.ClipboardCopyMode == GridControlClipboardCopyMode.IncludeHeader)
                {
                    return true;
                }
                else if (this.GridControl.ClipboardCopyMode == GridControlClipboardCopyMode.IncludeHeaderOnlyWhenColumnSelected
                    && this.GridControl.SelectedColumns.FirstOrDefault() != null)
                {
                    // Only the first selected column is checked, so a single selected column is
                    // enough to include the header.
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// This is read from the grid's selection helper on every get, so it reflects the selection
        /// at read time rather than at construction.
        /// </summary>
        public Boolean IsAllSelected
        {
            get { return this.GridControl.InternalSelectionHelper.IsAllSelected; }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="GridControlCopyEventArgs" /> class.
        /// </summary>
        /// <param name="gridControl">The current <see cref="GridControl" />.</param>
        /// <param name="routedEvent">The routed event.</param>
        public GridControlCopyEventArgs(GridControl gridControl, RoutedEvent routedEvent, object source)
            : base(gridControl, routedEvent, source)
        {
            // Both dictionaries start empty and their setters are private, so handlers fill these
            // same instances in place.
            this.ClipboardContents = new Dictionary<String, Object>();
            this.ColumnPrefixes = new Dictionary<DataColumn, String>();
        }

        /// <summary>
        /// An explicit includeHeader overrides ResolvedIncludeHeader, and null falls back to it.
        /// The cellData argument is passed through to the helper unchanged.
        /// </summary>
        public String GenerateTextToCopy(List<IGridCellData> cellData = null,bool? includeHeader=null)
        {
            return GridClipboardHelper.GenerateTextToCopy(this.GridControl.DataSource, this.GridControl.SelectedRows, this.GridControl.SelectedColumns, this.GridControl.SelectedCells
                , includeHeader ?? this.ResolvedIncludeHeader, this.ColumnHeaderTextFunc, this.ColumnPrefixes,cellData);
        }

        /// <summary>
        /// This always uses ResolvedIncludeHeader and has no header override, unlike
        /// GenerateTextToCopy.
        /// </summary>
        public String GenerateTextToCopyAndRemoveEmptyRowsColumns()
        {
            return GridClipboardHelper.GenerateTextToCopyAndRemoveEmptyRowsColumns(this.GridControl.DataSource, this.GridControl.SelectedRows, this.GridControl.SelectedColumns, this.GridControl.SelectedCells
                , this.ResolvedIncludeHeader, this.ColumnHeaderTextFunc, this.ColumnPrefixes);
        }

        #region Helper Methods

        /// <summary>
        /// Get included columns from <paramref name="selectedRows"/>, <paramref name="selectedColumns"/> and <paramref name="selectedCells"/>.
        /// if <paramref name="selectedRows"/> is not empty, then all columns should be included;
        /// if <paramref name="selectedRows"/> is empty, but <paramref name="selectedColumns"/> is not empty, then all columns in <paramref name="selectedColumns"/> should be included;
        /// and court the columns from all <paramref name="selectedCells"/>.
        /// </summary>
        /// <param name="table">The datatable. If null, only selected columns will be returned</param>
        /// <param name="selectedRows">The selected rows.</param>
        /// <param name="selectedColumns">The selected columns.</param>
        /// <param name="selectedCells">The selected cells.</param>
        public static List<DataColumn> GetOrderedIncludedColumns(DataTable table,
            List<DataRow> selectedRows, List<DataColumn> selectedColumns, List<DataCellInfo> selectedCells)
        {
            return GridClipboardHelper.GetOrderedIncludedColumns(table, selectedRows, selectedColumns, selectedCells);
        }

        /// <summary>
        /// Get included rows from <paramref name="selectedRows"/>, <paramref name="selectedColumns"/> and <paramref name="selectedCells"/>.
        /// if <paramref name="selectedColumns"/> is not empty, then all rows should be included;
        /// if <paramref name="selectedColumns"/> is empty, but <paramref name="selectedRows"/> is not empty, then all rows in <paramref name="selectedRows"/> should be included;
        /// and court the rows from all <paramref name="selectedCells"/>.
        /// </summary>
        /// <param name="table">The datatable. If null, only selected rows will be returned</param>
        /// <param name="selectedRows">The selected rows.</param>
        /// <param name="selectedColumns">The selected columns.</param>
        /// <param name="selectedCells">The selected cells.</param>
        public static List<DataRow> GetOrderedIncludedRows(DataTable table,
            List<DataRow> selectedRows, List<DataColumn> selectedColumns, List<DataCellInfo> selectedCells)
        {
            return GridClipboardHelper.GetOrderedIncludedRows(table, selectedRows, selectedColumns, selectedCells);
        }

        /// <summary>
        /// All formats go into one DataObject, so they reach the clipboard in a single call.
        /// </summary>
        internal void SendToClipboard()
        {
            if (this.ClipboardContents.Count > 0)
            {
                var dataObject = new DataObject();
                foreach (var item in ClipboardContents)
                {
                    if (item.Value != null)
                    {
                        // GetDataFormat looks up or registers the key by name, so custom format
                        // strings are accepted as well as standard ones.
                        dataObject.SetData(DataFormats.GetDataFormat(item.Key).Name, item.Value);
                    }
                }

                // Clipboard.SetDataObject throws while another process holds the clipboard open,
                // so the call is wrapped in TryExecute with a count of 2. Passing true keeps the
                // data on the clipboard after the application exits.
                TimesExecution.TryExecute(() => Clipboard.SetDataObject(dataObject, true), 2);
            }
        }
        #endregion Helper Methods
    }
}
