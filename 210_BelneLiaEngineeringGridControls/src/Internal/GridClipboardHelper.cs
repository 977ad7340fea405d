using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using BelneLia.Engineering.GridControls.EventArgs;

namespace BelneLia.Engineering.GridControls.Internal
{
    /// <summary>
    /// Grid control copy helpers.
    /// </summary>
    public static class GridClipboardHelper
    {
        /// <summary>
        /// Called to determine whether the copy command handler <see cref="M:BelneLia.Engineering.GridControls.GridControl.ApplicationCommandsCopyCanExecuteHandler(System.Object,System.Windows.Input.CanExecuteRoutedEventArgs)" />,
        /// <see cref="IGridControl.CanCopy" />, and/or <see cref="T:BelneLia.Engineering.GridControls.EventArgs.GridControlCopyEventArgs.CanCopy" />
        /// will be <strong>true</strong>.
        /// </summary>
        /// <param name="gc">The grid control to perform the copy logics on.</param>
        /// <returns>A <see cref="T:System.Boolean" /> value that describes whether the copy command should be enabled.</returns>
        internal static bool CanCopy(GridControl gc)
        {
            // Copy is enabled whenever anything is selected; whether any text results is decided
            // later when the text is generated.
            return gc.HasSelection;
        }

        /// <summary>
        /// Do the default actions of copy.
        /// </summary>
        /// <param name="e">A <see cref="EventArgs.GridControlCopyEventArgs"/> that contains the grid control, grid data, selected text to copy(null or empty string “” to suppress copy), and activity log message.</param>
        internal static void DoDefaultCopy(GridControlCopyEventArgs e)
        {
            // Only the plain text format is offered; other formats are left to handlers of the
            // copy event.
            e.ClipboardContents.Add(DataFormats.Text, e.GenerateTextToCopy());
        }

        /// <summary>
        /// Called to determine whether the paste command handler <see cref="M:BelneLia.Engineering.GridControls.GridControl.ApplicationCommandsPasteCanExecuteHandler(System.Object,System.Windows.Input.CanExecuteRoutedEventArgs)" />,
        /// <see cref="IGridControl.CanPaste" />, and/or <see cref="T:BelneLia.Engineering.GridControls.EventArgs.GridControlPasteEventArgs.CanPaste" />
        /// will be <strong>true</strong>.
        /// </summary>
        /// <param name="gc">The grid control to perform the paste logics on.</param>
        /// <param name="data">Clipboard text data in the rows and columns.</param>
        /// <returns>A <see cref="T:System.Boolean" /> value that describes whether the copy command should be enabled.</returns>
        internal static bool CanPaste(GridControl gc, IList<IList<string>> data)
        {
            // Pasting needs a selection and at least one target cell that can take the data;
            // read-only grids or empty clipboard data yield false.
            var checkArgs = new GridControlCanPasteEventArgs(data, gc, null);
            gc.OnCanPasteChecking(checkArgs);
            if (checkArgs.CanPaste) { return true; }
            if (gc.HasSelection && CanPasteFromClipboard(gc.DataSource, gc.SelectedRows, gc.SelectedColumns, gc.TotalOrderedSelectedCells, data)) { return true; }

            return false;
        }

        /// <summary>
        /// Do the default actions of paste.
        /// </summary>
        /// <param name="gc">The grid control to perform the paste logics on.</param>
        /// <param name="pasteInfo">A <see cref="EventArgs.PasteTargetAreaInfo"/> that contains the pasting start cell and selection type.</param>
        internal static void DoDefaultPaste(GridControl gc, PasteTargetAreaInfo pasteInfo)
        {
            // All values are written before any selection change, so the reselection below covers
            // exactly the cells that were targeted, including those that refused the text.
            var pasteCellInfos = pasteInfo.ConvertPastingTarget(gc);

            //fill values first
            gc.OnBatchCellDataUpdateStarted();
            foreach (var cellInfo in pasteCellInfos)
            {
                if (CanPasteToCell(cellInfo.CellInfo, cellInfo.Text))
                {
                    PasteTextToCell(gc, cellInfo.CellInfo.Data, cellInfo.Text);
                }
            }
            gc.OnBatchCellDataUpdateEnded();

            // In full-row mode the existing row selection already covers the pasted cells, so it
            // is left untouched.
            if (gc.SelectionUnit != DataGridSelectionUnit.FullRow)
            {
                //deselect all first
                gc.InternalSelectionHelper.LockSelectionChanged();

                gc.InternalSelectionHelper.DeselectAll();

                //select all pasted cells
                foreach (var cellInfo in pasteCellInfos) { gc.SelectCell(cellInfo.CellInfo, false, false); }

                gc.InternalSelectionHelper.UnlockSelectionChanged(true);
            }
        }

        /// <summary>
        /// Do the default actions of paste one by one.
        /// </summary>
        /// <param name="gc">The grid control to perform the paste logics on.</param>
        /// <param name="pasteInfo">A <see cref="EventArgs.PasteTargetAreaInfo"/> that contains the pasting start cell and selection type.</param>
        internal static void DoDefaultPasteOneByOne(GridControl gc, PasteTargetAreaInfo pasteInfo)
        {
            // Unlike the default paste, targets are resolved again by index for each cell, because
            // earlier writes may change rows or columns.
            var pasteCellInfos = pasteInfo.ConvertPastingTarget(gc);

            //firstly, paste one by one
            foreach (var pasteCellInfo in pasteCellInfos)
            {
                // Targets beyond the current table size are skipped rather than throwing, since
                // the paste area may extend past the last row or column.
                if (pasteCellInfo.RowIndex < gc.BoundRows.Count() && pasteCellInfo.ColumnIndex < gc.DataSource.Columns.Count)
                {
                    // Row indexes count bound rows, the rows in display order, not positions in
                    // the data source.
                    var row = gc.BoundRows.ElementAt(pasteCellInfo.RowIndex);
                    if (row != null)
                    {
                        var column = gc.ColumnFromDisplayIndex(pasteCellInfo.ColumnIndex);
                        if (column != null)
                        {
                            var cell = new DataCellInfo(row, column);
                            if (CanPasteToCell(cell, pasteCellInfo.Text))
                            {
                                var oldData = cell.Data.Value;
                                PasteTextToCell(gc, cell.Data, pasteCellInfo.Text);

                                // When parsing leaves the value equal to the old one, no change
                                // notification fires, so the display text is refreshed explicitly
                                // to drop any edited text.
                                if (object.Equals(oldData, cell.Data.Value))
                                {
                                    cell.Data.InvalidateDisplayText();
                                }
                            }

                            // An empty call at DataBind priority lets pending bindings run after
                            // each cell, so later cells are parsed against updated values.
                            gc.Dispatcher.Invoke(() => { }, DispatcherPriority.DataBind);
                        }
                    }
                }
            }

            //secondly, deselect all first
            gc.InternalSelectionHelper.LockSelectionChanged();

            gc.InternalSelectionHelper.DeselectAll();

            //select all pasted cells
            foreach (var cellInfo in pasteCellInfos)
            {
                // The same bounds and null checks as the write pass apply, so cells skipped there
                // are not selected either.
                if (cellInfo.RowIndex < gc.BoundRows.Count() && cellInfo.ColumnIndex < gc.DataSource.Columns.Count)
                {
                    var row = gc.BoundRows.ElementAt(cellInfo.RowIndex);
                    if (row != null)
                    {
                        var column = gc.ColumnFromDisplayIndex(cellInfo.ColumnIndex);
                        if (column != null)
                        {
                            var cell = new DataCellInfo(row, column);
                            gc.SelectCell(cell, false, false);
                        }
                    }
                }
            }

            gc.InternalSelectionHelper.UnlockSelectionChanged(true);
        }

        /// <summary>
        /// A handler of the pasting event may take over the write; parsing then is skipped and the
        /// whole grid data is refreshed instead.
        /// </summary>
        private static void PasteTextToCell(GridControl gc, IDataCell cell, string text)
        {
            var cellArgs = new CellValuePastingEventArgs(cell, text);
            gc.OnCellValuePasting(cellArgs);
            if (!cellArgs.Handled)
            {
                cell.Parse(text);
            }
            else
            {
                gc.InvalidateData();
            }
        }

        internal static void ProcessClipboardKeyDown(this IInputElement target, KeyEventArgs keyEventArgs, RoutedCommand copyCommand, RoutedCommand pasteCommand = null)
        {
            // Only Ctrl alone counts; Ctrl+Shift+C or Ctrl+Alt+V do nothing here.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                if (keyEventArgs.Key == Key.C && copyCommand.CanExecute(null, target))
                {
                    copyCommand.Execute(null, target);
                }

                if (pasteCommand != null && keyEventArgs.Key == Key.V && pasteCommand.CanExecute(null, target))
                {
                    pasteCommand.Execute(null, target);
                }
            }
        }

        /// <summary>
        /// Generate text from table for copying/exporting
        /// </summary>
        /// <param name="table">The table what the text comes from.</param>
        /// <param name="rows">The rows which has to be copied.</param>
        /// <param name="columns">The columns which has to be copied.</param>
        /// <param name="cells">The cells (which do not lie in specified rows and columns) which has to be copied.</param>
        /// <param name="includeHeader">The flag to indicate whether copy the header text.</param>
        /// <param name="columnHeaderTextFunc">A function to get the text of column header.</param>
        /// <param name="columnPrefixes">The column prefixes to insert before the cell/header text.</param>
        /// <param name="cellData">The cells data to copy. The order of of this parameter is inconsistent with the DOM (cause cell virtualization). So it would not be used if the cell count is not enough.</param>
        /// <returns>The text from table.</returns>
        public static string GenerateTextToCopy(DataTable table, IEnumerable<DataRow> rows, IEnumerable<DataColumn> columns, IEnumerable<DataCellInfo> cells, bool includeHeader,
            Func<DataColumn, string> columnHeaderTextFunc = null, Dictionary<DataColumn, string> columnPrefixes = null, List<IGridCellData> cellData = null)
        {
            // Argument check
            if (table == null) { throw new ArgumentNullException("table"); }
            // Every input is copied into a list first, because the collections are enumerated many
            // times and searched with Contains.
            if (rows == null) { throw new ArgumentNullException("rows"); }
            if (columns == null) { throw new ArgumentNullException("columns"); }
            if (cells == null) { throw new ArgumentNullException("cells"); }

            // Convert to list
            var selectedRows = rows.ToList();
            var selectedColumns = columns.ToList();
            var selectedCells = cells.ToList();

            // existing columns/rows which will be copied
            // will not contain duplicates and is ordered
            var orderedIncludedColumns = GetOrderedIncludedColumns(table, selectedRows, selectedColumns, selectedCells);
            var orderedIncludedRows = GetOrderedIncludedRows(table, selectedRows, selectedColumns, selectedCells);

            // Whether include header
            var isIncludeHeader = includeHeader;

            // Save the result
            var clipboardSb = new StringBuilder();

            #region Append column header text
            if (isIncludeHeader)
            {
                AppendColumnHeaders(clipboardSb, orderedIncludedColumns, columnHeaderTextFunc, columnPrefixes);
            }
            #endregion

            #region Get cell values to copy (with event)
            List<DataCellInfo> inputPrepareCells = new List<DataCellInfo>();
            for (var rowIdx = 0; rowIdx < orderedIncludedRows.Count; rowIdx++)
            {
                var selectedRow = orderedIncludedRows[rowIdx];

                // Whether the whole row is selected
                var isWholeRow = selectedRows.Contains(selectedRow);

                for (int colIdx = 0; colIdx < orderedIncludedColumns.Count; colIdx++)
                {
                    var selectedCol = orderedIncludedColumns[colIdx];

                    // Only selected cells are included
                    DataCellInfo cell = new DataCellInfo(selectedRow, selectedCol);
                    // A cell is copied if its row is fully selected, its column is selected, or it
                    // is selected individually; the other positions in the rectangle become empty
                    // fields.
                    if (isWholeRow || selectedCol.IsColumnSelected || selectedCells.Contains(cell))
                    {
                        inputPrepareCells.Add(cell);
                    }
                }
            }

            // Raise preparing event
            var preparingArgs = new PreparingCellValuesEventArgs(inputPrepareCells);
            // Handlers may supply values for some cells through Values; cells without an entry
            // fall back to the direct value.
            table.CallPreparingCellValues(preparingArgs);
            #endregion

            #region Check if can use the already copied cell data
            // The cached display texts are used only if there are more of them than cells needed.
            // With no single cells selected, the ideal count is the rectangle, e.g. 3 rows by 4
            // columns gives 12.
            var idealCount = selectedCells.Count;
            if (idealCount == 0)
            {
                idealCount = orderedIncludedColumns.Count * orderedIncludedRows.Count;
            }
            var count = 0;
            if (cellData != null && cellData.Count > 0 && idealCount < cellData.Count)
            {
                // get the actual index (cause the some cells may have invalid datata context)
                while (cellData.Count > count && cellData[count].RowIndex == 0)
                {
                    count++;
                }

                if (preparingArgs.Cells.Count > cellData.Count - count)
                {
                    cellData = null;
                }
            }
            else
            {
                cellData = null;
            }
            #endregion

            for (var rowIdx = 0; rowIdx < orderedIncludedRows.Count; rowIdx++)
            {
                var selectedRow = orderedIncludedRows[rowIdx];

                // Whether the whole row is selected
                var isWholeRow = selectedRows.Contains(selectedRow);

                bool canSkipThisRow = true;
                StringBuilder rowSb = new StringBuilder();

                // A line break goes before every row except the first one, and before that one too
                // when header text was written.
                if (rowIdx > 0 || (rowIdx == 0 && clipboardSb.Length > 0))
                {
                    // New line
                    rowSb.AppendLine();
                }

                for (int colIdx = 0; colIdx < orderedIncludedColumns.Count; colIdx++)
                {
                    var selectedCol = orderedIncludedColumns[colIdx];

                    // Only selected cells are included
                    DataCellInfo cell = new DataCellInfo(selectedRow, selectedCol);
                    if (isWholeRow || selectedCol.IsColumnSelected || selectedCells.Contains(cell))
                    {
                        #region Append cell text
                        if (cellData == null)
                        {
                            var value = preparingArgs.Values.ContainsKey(cell) ? preparingArgs.Values[cell] : GridControlHelper.GetDirectValueAt(selectedRow, selectedCol);
                            if (value != null)
                            {
                                if (columnPrefixes != null && columnPrefixes.ContainsKey(selectedCol))
                                {
                                    rowSb.Append(columnPrefixes[selectedCol]);
                                }
                                rowSb.Append(GetFormattedText(value.ToString()));

                                canSkipThisRow = false;
                            }
                        }
                        else
                        {
                            // The cache is read in order, one entry per included cell, so its
                            // order must match the row-by-row, column-by-column walk here.
                            var text = cellData[count].TextValue;
                            if (columnPrefixes != null && columnPrefixes.ContainsKey(selectedCol))
                            {
                                rowSb.Append(columnPrefixes[selectedCol]);
                            }
                            rowSb.Append(GetFormattedText(text));

                            canSkipThisRow = false;

                            count++;
                        }
                        #endregion
                    }

                    // Tabs are added even after skipped or null cells, so every row keeps one
                    // field per included column.
                    if (colIdx < orderedIncludedColumns.Count - 1)
                    {
                        rowSb.Append('\t');
                    }
                }

                // Skip empty row
                if (rowIdx < orderedIncludedRows.Count - 1 || !canSkipThisRow)
                {
                    clipboardSb.Append(rowSb);
                }
            }

            return clipboardSb.ToString();
        }

        /// <summary>
        /// Generate text from table for copying/exporting and remove empty rows and columns.
        /// </summary>
        /// <param name="table">The table what the text comes from.</param>
        /// <param name="rows">The rows which has to be copied.</param>
        /// <param name="columns">The columns which has to be copied.</param>
        /// <param name="cells">The cells (which do not lie in specified rows and columns) which has to be copied.</param>
        /// <param name="includeHeader">The flag to indicate whether copy the header text.</param>
        /// <param name="columnHeaderTextFunc">A function to get the text of column header.</param>
        /// <param name="columnPrefixes">The column prefixes to insert before the cell/header text.</param>
        /// <returns>The text from table.</returns>
        public static string GenerateTextToCopyAndRemoveEmptyRowsColumns(DataTable table, IEnumerable<DataRow> rows, IEnumerable<DataColumn> columns, IEnumerable<DataCellInfo> cells, bool includeHeader,
            Func<DataColumn, string> columnHeaderTextFunc = null, Dictionary<DataColumn, string> columnPrefixes = null)
        {
            // Argument check
            if (table == null) { throw new ArgumentNullException("table"); }
            if (rows == null) { throw new ArgumentNullException("rows"); }
            if (columns == null) { throw new ArgumentNullException("columns"); }
            if (cells == null) { throw new ArgumentNullException("cells"); }

            // Convert to list
            var selectedRows = rows.ToList();
            var selectedColumns = columns.ToList();
            var selectedCells = cells.ToList();

            // existing columns/rows which will be copied
            // will not contain duplicates and is ordered
            var orderedIncludedColumns = GetOrderedIncludedColumns(table, selectedRows, selectedColumns, selectedCells);
            var orderedIncludedRows = GetOrderedIncludedRows(table, selectedRows, selectedColumns, selectedCells);

            // Whether include header
            var isIncludeHeader = includeHeader;

            // Save the result
            var clipboardSb = new StringBuilder();

            #region Append column header text
            if (isIncludeHeader)
            {
                AppendColumnHeaders(clipboardSb, orderedIncludedColumns, columnHeaderTextFunc, columnPrefixes);
            }
            #endregion

            #region Get cell values to copy (with event)
            List<DataCellInfo> inputPrepareCells = new List<DataCellInfo>();
            for (var rowIdx = 0; rowIdx < orderedIncludedRows.Count; rowIdx++)
            {
                var selectedRow = orderedIncludedRows[rowIdx];

                // Whether the whole row is selected
                var isWholeRow = selectedRows.Contains(selectedRow);

                for (int colIdx = 0; colIdx < orderedIncludedColumns.Count; colIdx++)
                {
                    var selectedCol = orderedIncludedColumns[colIdx];

                    // Only selected cells are included
                    DataCellInfo cell = new DataCellInfo(selectedRow, selectedCol);
                    if (isWholeRow || selectedCol.IsColumnSelected || selectedCells.Contains(cell))
                    {
                        inputPrepareCells.Add(cell);
                    }
                }
            }

            // Raise preparing event
            var preparingArgs = new PreparingCellValuesEventArgs(inputPrepareCells);
            table.CallPreparingCellValues(preparingArgs);
            #endregion

            for (var rowIdx = 0; rowIdx < orderedIncludedRows.Count; rowIdx++)
            {
                var selectedRow = orderedIncludedRows[rowIdx];

                // Whether the whole row is selected
                var isWholeRow = selectedRows.Contains(selectedRow);

                bool canSkipThisRow = true;
                StringBuilder rowSb = new StringBuilder();

                if (rowIdx > 0 || (rowIdx == 0 && clipboardSb.Length > 0))
                {
                    // New line
                    rowSb.AppendLine();
                }

                for (int colIdx = 0; colIdx < orderedIncludedColumns.Count; colIdx++)
                {
                    var selectedCol = orderedIncludedColumns[colIdx];

                    // Only selected cells are included
                    DataCellInfo cell = new DataCellInfo(selectedRow, selectedCol);
                    if (isWholeRow || selectedCol.IsColumnSelected || selectedCells.Contains(cell))
                    {
                        #region Append cell text
                        var value = preparingArgs.Values.ContainsKey(cell) ? preparingArgs.Values[cell] : GridControlHelper.GetDirectValueAt(selectedRow, selectedCol);
                        if (value != null)
                        {
                            if (columnPrefixes != null && columnPrefixes.ContainsKey(selectedCol))
                            {
                                rowSb.Append(columnPrefixes[selectedCol]);
                            }
                            rowSb.Append(GetFormattedText(value.ToString()));

                            canSkipThisRow = false;
                        }
                        #endregion
                    }

                    if (colIdx < orderedIncludedColumns.Count - 1)
                    {
                        rowSb.Append('\t');
                    }
                }

                // Skip empty row
                if (rowIdx < orderedIncludedRows.Count - 1 || !canSkipThisRow)
                {
                    var rowString = rowSb.ToString();
                    // A row is kept only if something is left after removing line breaks and tabs,
                    // e.g. "\r\n\t\t" is dropped.
                    if (rowString.Replace("\r\n", string.Empty).Replace("\t", string.Empty).Length > 0)
                    {
                        const string tab = "\t";
                        // Only one trailing tab is cut; a row ending in several empty columns
                        // keeps the rest.
                        if (rowString.EndsWith(tab) && rowString.Length > 1)
                        {
                            rowString = rowString.Substring(0, rowString.Length - 1);
                        }
                        clipboardSb.Append(rowString);
                    }
                }
            }

            return clipboardSb.ToString();
        }

        internal static List<DataColumn> GetOrderedIncludedColumns(DataTable table, List<DataRow> selectedRows, List<DataColumn> selectedColumns, List<DataCellInfo> selectedCells)
        {
            // Argument check
            if (table == null) { throw new ArgumentNullException("table"); }
            if (selectedRows == null) { throw new ArgumentNullException("selectedRows"); }
            if (selectedColumns == null) { throw new ArgumentNullException("selectedColumns"); }
            if (selectedCells == null) { throw new ArgumentNullException("selectedCells"); }

            // When there are selected rows, all columns are considered "selected",
            // return all columns then
            if (selectedRows.Count > 0)
            {
                return table.Columns
                    .Where(x => x.Visibility == Visibility.Visible)
                    .OrderBy(x => x.LogicalDisplayIndex).ToList();
            }

            // Otherwise, combine selected columns and columns which containing the selected cells
            var includedColumns = new List<DataColumn>(selectedColumns);
            foreach (var item in selectedCells)
            {
                // Columns are kept once each, so duplicate cells in one column add no extra field.
                if (!includedColumns.Contains(item.Column))
                {
                    includedColumns.Add(item.Column);
                }
            }

            return includedColumns.OrderBy(x => x.LogicalDisplayIndex).ToList();
        }

        internal static List<DataRow> GetOrderedIncludedRows(DataTable table, List<DataRow> selectedRows, List<DataColumn> selectedColumns, List<DataCellInfo> selectedCells)
        {
            // Argument check
            if (table == null) { throw new ArgumentNullException("table"); }
            if (selectedRows == null) { throw new ArgumentNullException("selectedRows"); }
            if (selectedColumns == null) { throw new ArgumentNullException("selectedColumns"); }
            if (selectedCells == null) { throw new ArgumentNullException("selectedCells"); }

            // When there are selected columns, all rows are considered "selected",
            // return all rows then
            if (selectedColumns.Count > 0)
            {
                if (table.GridControl != null)
                {
                    if (table.GridControl.BoundRows == null)
                    {
                        return new List<DataRow>();
                    }
                    return table.GridControl.BoundRows.ToList();
                }
                return table.Rows.ToList();
            }

            // Otherwise, combine selected rows and rows which containing the selected cells
            var includedRows = new List<DataRow>(selectedRows);
            foreach (var item in selectedCells)
            {
                if (!includedRows.Contains(item.Row))
                {
                    includedRows.Add(item.Row);
                }
            }

            if (table.GridControl != null)
            {
                var allBoundRows = table.GridControl.BoundRows.ToList();
                // Rows follow the grid's display order; rows not among the bound rows get index -1
                // and sort first.
                return includedRows.OrderBy(x => allBoundRows.IndexOf(x)).ToList();
            }
            return includedRows.OrderBy(x => table.Rows.IndexOf(x)).ToList();
        }

        private static void AppendColumnHeaders(StringBuilder sb, IList<DataColumn> selectedColumns, Func<DataColumn, string> columnHeaderTextFunc, Dictionary<DataColumn, string> columnPrefixes)
        {
            for (int colIdx = 0; colIdx < selectedColumns.Count; colIdx++)
            {
                var selectCol = selectedColumns[colIdx];
                var text = selectCol.Header;

                if (columnHeaderTextFunc != null)
                {
                    text = columnHeaderTextFunc(selectCol);
                }

                // The prefix is skipped for blank header text, so an empty header stays empty.
                if (columnPrefixes != null && columnPrefixes.ContainsKey(selectCol) && !string.IsNullOrWhiteSpace(text))
                {
                    sb.Append(columnPrefixes[selectCol]);
                }
                sb.Append(GetFormattedText(text));

                if (colIdx < selectedColumns.Count - 1)
                {
                    sb.Append('\t');
                }
            }
        }

        private static string GetFormattedText(string text)
        {
            // Text with line breaks is wrapped in quotes so that it reads as one cell; quotes
            // inside the text are not escaped.
            if (!string.IsNullOrEmpty(text) && (text.Contains('\r') || text.Contains('\n')))
            {
                return "\"" + text + "\"";
            }
            return text;
        }

        private static bool CanPasteFromClipboard(DataTable table, IEnumerable<DataRow> selectedRows, IEnumerable<DataColumn> selectedColumns, IEnumerable<DataCellInfo> totalOrderedSelectedCells, IList<IList<string>> data)
        {
            if (data.Count > 0)
            {
                // With no writable column at all nothing can be pasted, whatever the selection.
                if (!table.Columns.Any(x => !x.IsReadOnly))
                {// check if there is any column that can be pasted
                    return false;
                }
                else if (selectedRows.Any())
                {   // If there are full selected rows, all columns are paste targets
                    return table.Columns.Any(x => !x.IsReadOnly);
                }
                else if (selectedColumns.Any(x => !x.IsReadOnly))
                {
                    return true;
                }
                else if (data.Count == 1 && data[0].Count == 1)
                {
                    // Single cell paste (copy one, paste many, or copy one, paste one)
                    var text = data[0][0];
                    foreach (var s in totalOrderedSelectedCells)
                    {
                        if (CanPasteToCell(s, text))
                        {
                            return true;
                        }
                    }
                    return false;
                }
                else
                {
                    // Check if any cells can be pasted, as long as 1 cell can be pasted, the method returns true
                    var targetCells = PasteTargetAreaInfo.Create(table.GridControl, data);
                    var pasteTargets = targetCells.ConvertPastingTarget(table.GridControl);

                    //Threshold for pasted
                    Stopwatch w = new Stopwatch();
                    w.Start();
                    foreach (var cellInfo in pasteTargets)
                    {
                        // After 500 ms of checking, true is returned without further checks, so
                        // the command state is not held up by large pastes; the paste itself still
                        // checks every cell.
                        if (CanPasteToCell(cellInfo.CellInfo, cellInfo.Text) || w.ElapsedMilliseconds > 500)
                        {
                            w.Stop();
                            return true;
                        }
                    }

                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets text from clipboard and converts it into a table
        /// </summary>
        /// <returns>Grid control text contents</returns>
        public static IList<IList<string>> GetPlainTextsFromClipboard()
        {
            string text = InternalClipboardWrapper.GetText(TextDataFormat.Text);
            if (!string.IsNullOrEmpty(text))
            {
                // One trailing line break, "\n" or "\r\n", is removed so that no empty last row is
                // pasted.
                if (text.LastOrDefault() == '\n')
                {
                    text = text.Substring(0, text.Length - 1);
                }
                if (text.LastOrDefault() == '\r')
                {
                    text = text.Substring(0, text.Length - 1);
                }
            }

            var clipboardHeaderLines = GetClipboardHeaderLinesCount();
            var arrayText = SplitIntoStringTable(text);

            //ignore first skipline
            if (clipboardHeaderLines > 0 && arrayText.Count > clipboardHeaderLines)
            {
                for (int i = 0; i < clipboardHeaderLines; i++)
                {
                    arrayText.RemoveAt(0);
                }
            }

            return arrayText;
        }

        private static int GetClipboardHeaderLinesCount()
        {
            string datagridMetadata = string.Empty;
            // The metadata may come as a string or a stream; the number after the first '=' is the
            // count of header lines, and 0 when it is missing or does not parse.
            var datagridMetadataObject = InternalClipboardWrapper.GetData("DatagridMetadata");
            if (datagridMetadataObject is string)
            {
                datagridMetadata = (string)datagridMetadataObject;
            }
            else if (datagridMetadataObject is Stream)
            {
                using (var rdr = new StreamReader((Stream)datagridMetadataObject))
                {
                    datagridMetadata = rdr.ReadToEnd();
                }
            }

            if (!string.IsNullOrEmpty(datagridMetadata))
            {
                var index = datagridMetadata.IndexOf('=');
                if (index > 0 && index < datagridMetadata.Length - 1)
                {
                    var result = 0;
                    if (int.TryParse(datagridMetadata.Substring(index + 1), out result))
                    {
                        return result;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Split text from new lines and tabs into a String Table
        /// first index = each line
        /// second index = each word
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static IList<IList<string>> SplitIntoStringTable(string input)
        {
            IList<IList<string>> result = new List<IList<string>>();
            if (!string.IsNullOrWhiteSpace(input))
            {
                //try to split into rows
                var allRows = input.Split('\n');
                foreach (var row in allRows)
                {
                    if (row != null)
                    {
                        IList<string> rowText = new List<string>();

                        //split into words on tabs
                        var allWords = row.Split('\t');
                        foreach (var word in allWords)
                        {
                            if (word == null)
                            {
                                rowText.Add(word);
                            }
                            else
                            {
                                // Each field is trimmed, so leading and trailing spaces of a value
                                // are lost.
                                rowText.Add(word.Trim());
                            }
                        }

                        result.Add(rowText);
                    }
                }
            }
            return result;
        }

        private static class InternalClipboardWrapper
        {
            /// <summary>
            /// Writes and Clear take the try count given here; reads use the two tries of the
            /// generic overload.
            /// </summary>
            private const int DefaultTryTimes = 2;
            private const int DefaultRetryInterval = 0;

            public static void Clear()
            {
                TimesExecution.TryExecute(Clipboard.Clear, DefaultTryTimes);
            }

            public static bool ContainsText()
            {
                // A read that fails every try returns the default value, false or null, and does
                // not throw.
                return TimesExecution.TryExecute(() => Clipboard.ContainsText());
            }

            public static bool ContainsText(TextDataFormat format)
            {
                return TimesExecution.TryExecute(() => Clipboard.ContainsText(format));
            }

            public static bool ContainsData(string format)
            {
                return TimesExecution.TryExecute(() => Clipboard.ContainsData(format));
            }

            public static string GetText()
            {
                return TimesExecution.TryExecute(() => Clipboard.GetText());
            }

            public static string GetText(TextDataFormat format)
            {
                return TimesExecution.TryExecute(() => Clipboard.GetText(format));
            }

            public static object GetData(string format)
            {
                return TimesExecution.TryExecute(() => Clipboard.GetData(format));
            }

            public static IDataObject GetDataObject()
            {
                return TimesExecution.TryExecute(() => Clipboard.GetDataObject());
            }

            public static void SetText(string text)
            {
                TimesExecution.TryExecute(() => Clipboard.SetText(text), DefaultTryTimes);
            }

            public static void SetText(string text, TextDataFormat format)
            {
                TimesExecution.TryExecute(() => Clipboard.SetText(text, format), DefaultTryTimes);
            }

            public static void SetData(string format, object data)
            {
                TimesExecution.TryExecute(() => Clipboard.SetData(format, data), DefaultTryTimes);
            }

            public static void SetDataObject(object data)
            {
                TimesExecution.TryExecute(() => Clipboard.SetDataObject(data), DefaultTryTimes);
            }

            public static void SetDataObject(object data, bool copy)
            {
                TimesExecution.TryExecute(() => Clipboard.SetDataObject(data, copy), DefaultTryTimes);
            }
        }

        private static bool CanPasteToCell(DataCellInfo dci, string text)
        {
            var cdi = dci.Data;
            return cdi != null && !cdi.IsReadOnly && cdi.CanParse(text);
        }

        internal static bool CanCut(GridControl gc)
        {
            if (gc.HasSelection)
            {
                if (!gc.DataSource.Columns.Any(x => !x.IsReadOnly))
                {
                    return false;
                }

                foreach (var dci in gc.TotalSelectedCells)
                {
                    if (!dci.Column.IsReadOnly)
                    {
                        var cdi = dci.Data;
                        // Nullable boolean cells and cells limited to a fixed list of items cannot
                        // be cleared by cut, so they do not enable it.
                        if (cdi != null && !cdi.IsReadOnly && cdi.ValueType != DataRow.NullableBooleanType)
                        {
                            if ((cdi.ItemsSource == null) || cdi.IsComboEditable)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same cell rules as CanCut, so only the cells that enabled cut are cleared.
        /// </summary>
        internal static void DefaultClearDataAfterCopyForCut(GridControl gc)
        {
            var selectedCells = gc.TotalOrderedSelectedCells.ToList();

            foreach (var dci in selectedCells)
            {
                var cdi = dci.Data;
                if (cdi != null && !cdi.IsReadOnly && cdi.ValueType != DataRow.NullableBooleanType)
                {
                    if ((cdi.ItemsSource == null) || cdi.IsComboEditable)
                    {
                        cdi.ClearValue();
                    }
                }
            }
        }


    }
}
