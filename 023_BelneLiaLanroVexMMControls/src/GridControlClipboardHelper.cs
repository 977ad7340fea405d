/*
 * Builds clipboard and drag-and-drop payloads from a grid control's selection. DoDataCopy makes a
 * tab-separated text block, optionally headed by a quoted label row, and adds it to the event's
 * clipboard contents together with a CSV version, a metadata line giving the header row count and
 * an XML selection package. DoDataDrag puts only the text and the XML package on the drag data
 * object. The XML package is built by CreateCellDataPackage, whose cell positions
 * FixRowAndColumnIndexes then renumbers. The case file path and application name come from the
 * view model by property path. CloneClipboardDataObject and CombineDataObjects copy formats
 * between data objects, and the first object's formats take precedence.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.WpfControls.Engineering;


namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// This class helps to manage clipboard contents (copy).
    /// </summary>
    public static class GridControlClipboardHelper
    {
        /// <summary>
        /// Supports copying content to clipborad.
        /// Generates .CSV content, ZALDETIA XML Content, Text content.
        /// </summary>
        /// <param name="gc">Grid control instance. The functionality desined especially for GridControl.</param>
        /// <param name="e">Appropriate event argument.</param>
        public static void DoDataCopy(GridControl gc, CxvViewModel vm, GridControlCopyEventArgs e, Func<DataCellInfo, string> cxsPathProvider, Func<DataCellInfo, string> cellTextProvider = null)
        {
            if (gc == null)
            {
                throw new ArgumentNullException("gc");
            }
            if (vm == null)
            {
                throw new ArgumentNullException("vm");
            }
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }
            if (cxsPathProvider == null)
            {
                throw new ArgumentNullException("cxsPathProvider");
            }

            // With no data source or no selection nothing is added and e.Handled stays unset.
            if (gc.DataSource == null || !gc.HasSelection)
            {
                return;
            }

            StringBuilder sbContent = new StringBuilder();
            // Either 0 or 1; it records whether the text starts with a header line and feeds the
            // DatagridMetadata format.
            int columnHeaderLines = 0;

            // insert column header if needed, which is what we're resolving  
            if (e.ResolvedIncludeHeader)
            {
                // Reads the columns from e.GridControl, not gc, and, unlike the XML header row,
                // does not filter out hidden columns.
                GetLabelOfNonHeaderOnlyFields(sbContent, e.GridControl.SelectedColumns);
                columnHeaderLines = 1;
            }

            // Generaete Text content
            sbContent.Append(e.GenerateTextToCopy(null, false));

            // set date clipborad for .Text, .CSV, .Metadata, .ZALDETIA format
            var content = sbContent.ToString();
             // The "as string" casts give null when the resolved value is missing or not a string,
             // and those nulls are passed on to ClipboardHelper.
             string caseFullFileName = vm.ResolveViewPropertyPath("ResolvedCxsProvider.Case.CaseFullFilePath") as string;
            string applicationName = vm.ResolveViewPropertyPath("ResolvedCxsProvider.Case.ApplicationName") as string;
            // Plain text is stored as a string, while the CSV, metadata and ZALDETIA formats are
            // stored as UTF-8 memory streams.
            e.ClipboardContents.Add(DataFormats.Text, content);
            // CSV is made by turning every tab into a comma; a cell whose text holds a comma is
            // quoted.
            e.ClipboardContents.Add("CSV", ConvertToStream(GenerateCsvFormatContent(content)));
            // With a header this yields "ColumnHeaderLineCount=1"; without one it yields a single
            // space.
            e.ClipboardContents.Add("DatagridMetadata", ConvertToStream(GenerateDatagridMetadataFormatContent(e, columnHeaderLines)));
            e.ClipboardContents.Add("ZALDETIA Format", ConvertToStream(GenerateZaldetiaFormatContent(gc, e.ResolvedIncludeHeader, caseFullFileName, applicationName, cxsPathProvider, cellTextProvider)));
            // This format is added only when ClipboardHelper returns non-null content.
            var zaldetiaFileContent = ClipboardHelper.GetZaldetiaFileXml(caseFullFileName, applicationName);
            if (zaldetiaFileContent != null)
            {
                e.ClipboardContents.Add("ZALDETIA File Format", zaldetiaFileContent);
            }        
            // Marked handled only after every format has been added.
            e.Handled = true;
        }


        /// <summary>
        /// Supports dragging the selected content.
        /// Generates .Text, .ZALDETIA format
        /// </summary>
        /// <param name="gc">Grid control instance who copies contents.</param>
        /// <param name="e">Appropriate event argument.</param>
        public static void DoDataDrag(GridControl gc, CxvViewModel vm, GridControlDataDraggingEventArgs e, Func<DataCellInfo, string> cxsPathProvider, Func<DataCellInfo, string> cellTextProvider = null)
        {
            if (gc == null)
            {
                throw new ArgumentNullException("gc");
            }
            if (vm == null)
            {
                throw new ArgumentNullException("vm");
            }
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }
            if (cxsPathProvider == null)
            {
                throw new ArgumentNullException("cxsPathProvider");
            }

            if (gc.DataSource == null || !gc.HasSelection)
            {
                return;
            }

            // Called with its default arguments, so no quoted header line is prefixed here as it
            // is in DoDataCopy.
            var text = e.GenerateTextToCopy();
            e.DataObject.SetData(DataFormats.Text, text);
            string caseFullFileName = vm.ResolveViewPropertyPath("ResolvedCxsProvider.Case.CaseFullFilePath") as string;
            string applicationName = vm.ResolveViewPropertyPath("ResolvedCxsProvider.Case.ApplicationName") as string;
            // Dragged ZALDETIA content never includes the header row, whatever the header setting.
            var selection = GenerateZaldetiaFormatContent(gc, false, caseFullFileName, applicationName, cxsPathProvider, cellTextProvider);
            // Uses the registered name of the "ZALDETIA Format" data format, the same key
            // DoDataCopy uses for its ZALDETIA stream.
            e.DataObject.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, selection);
        }

        /// <summary>
        /// Clones current clipboard data object. Is needed if the owner's data object should be modified.
        /// </summary>
        public static IDataObject CloneClipboardDataObject()
        {
            // A new object is always returned, and it stays empty when the clipboard cannot be
            // read or holds nothing.
            DataObject newDataObject = new DataObject();

            // Every clipboard access goes through TimesExecution.TryExecute, and a null or false
            // result makes the code skip that object or format.
            IDataObject oldDataObject = TimesExecution.TryExecute(() => Clipboard.GetDataObject());
            if (oldDataObject != null)
            {
                string[] formats = TimesExecution.TryExecute(() => oldDataObject.GetFormats());
                if (formats != null)
                {
                    foreach (string cf in formats)
                    {
                        if (TimesExecution.TryExecute(() => oldDataObject.GetDataPresent(cf)))
                        {
                            object currentValue = TimesExecution.TryExecute(() => oldDataObject.GetData(cf));
                            if (currentValue != null)
                            {
                                newDataObject.SetData(cf, currentValue);
                            }
                        }
                    }
                }
            }

            return newDataObject;
        }

        /// <summary>
        /// Returns a new data object that contains the combined content of the 2 given ones.
        /// </summary>
        /// <param name="first">First data object</param>
        /// <param name="second">Second data object</param>
        public static IDataObject CombineDataObjects(IDataObject first, IDataObject second)
        {
            if (first == null)
            {
                throw new ArgumentNullException("first");
            }
            if (second == null)
            {
                throw new ArgumentNullException("second");
            }

            DataObject combinedDataObject = new DataObject();

            // Every format of the first object whose data is present is copied over as it is.
            string[] availableFormatsFromFirst = first.GetFormats();
            if (availableFormatsFromFirst != null)
            {
                foreach (string format in availableFormatsFromFirst)
                {
                    if (first.GetDataPresent(format))
                    {
                        combinedDataObject.SetData(format, first.GetData(format));
                    }
                }
            }

            // The name list is built from all formats the first object reports, even those without
            // present data, so such a format is not taken from the second object either. For
            // example, first {Text, CSV} and second {Text, HTML} give Text and CSV from the first
            // and HTML from the second.
            List<string> supportedFormatsFromFirst = availableFormatsFromFirst == null ? new List<string>() : availableFormatsFromFirst.ToList();
            string[] availableFormatsFromSecond = second.GetFormats();
            if (availableFormatsFromSecond != null)
            {
                foreach (string format in availableFormatsFromSecond)
                {
                    if (!supportedFormatsFromFirst.Contains(format))
                    {
                        if (second.GetDataPresent(format))
                        {
                            combinedDataObject.SetData(format, second.GetData(format));
                        }
                    }
                }
            }
            return combinedDataObject;
        }

        private static void GetLabelOfNonHeaderOnlyFields(StringBuilder sb, IEnumerable<DataColumn> selectedFields)
        {
            if (sb == null || selectedFields == null)
            {
                return;
            }

            var fields = selectedFields.ToList();
            for (var index = 0; index < fields.Count; index++)
            {
                var field = fields[index];
                // Each label is wrapped in double quotes, so QuoteCsvField later leaves it
                // unchanged because it already starts and ends with a quote.
                string gridHeaderLabel = "\"" + field.Header + "\"";
                sb.Append(gridHeaderLabel);
                // Tabs go only between labels, so the line has no trailing tab before its line
                // break.
                if (index < fields.Count - 1)
                {
                    sb.Append('\t');
                }
            }
            sb.AppendLine();
        }

        /// <summary>
        /// Generates .CSV content. 
        /// </summary>
        /// <param name="text">Existing formated content.</param>
        public static string GenerateCsvFormatContent(string text)
        {
            // Only CRLF splits lines, so a trailing CRLF gives an empty last element, which the
            // final join turns back into a trailing CRLF.
            var lines = text.Split(new[] { "\r\n" }, StringSplitOptions.None);
            for (var i = 0; i < lines.Length; i++)
            {
                var fields = lines[i].Split('\t');
                for (var j = 0; j < fields.Length; j++)
                {
                    fields[j] = QuoteCsvField(fields[j]);
                }
                lines[i] = string.Join(",", fields);
            }
            return string.Join("\r\n", lines);
        }

        private static string QuoteCsvField(string field)
        {
            // A field without a comma is returned unchanged even if it holds quotes, and so is one
            // already enclosed in quotes. For example, 1,5 becomes "1,5", and say "hi", ok becomes
            // "say ""hi"", ok".
            if (field.IndexOf(',') < 0 || (field.Length > 1 && field[0] == '"' && field[field.Length - 1] == '"'))
            {
                return field;
            }
            return "\"" + field.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Generates .DatagridMetadata content, Only used when copy .DatagridMetadata content to clipboard.
        /// </summary>
        private static string GenerateDatagridMetadataFormatContent(GridControlCopyEventArgs e, int columnHeaderLines)
        {
            // The argument e is not used; the result depends only on the header count.
            return columnHeaderLines > 0 ? string.Format("ColumnHeaderLineCount={0}", columnHeaderLines) : " ";
        }

        /// <summary>
        /// Generates .ZALDETIA Xml content
        /// </summary>
        /// <param name="includesHeader">false: Header not includes in copy content, 
        /// true: Header includes in copy content</param>
        private static string GenerateZaldetiaFormatContent(GridControl gc, bool includesHeader, 
            string caseFullFileName, string applicationName, Func<DataCellInfo, string> cxsPathProvider, Func<DataCellInfo, string> cellTextProvider = null)
        {
            return ClipboardHelper.GetZaldetiaSelectionGridXml(CreateCellDataPackage(gc, includesHeader, cxsPathProvider, cellTextProvider), caseFullFileName, applicationName);
        }

        /// <summary>
        /// Find selected cells, create a data package.
        /// </summary>
        private static List<IGridCellData> CreateCellDataPackage(GridControl gc, bool includesHeader, Func<DataCellInfo, string> cxsPathProvider, Func<DataCellInfo, string> cellTextProvider = null)
        {
            List<IGridCellData> results = new List<IGridCellData>();

            // Get 1st column header
            if (includesHeader)
            {
                // The header cells take their text from the visible selected columns, with row 0
                // and column set to DisplayIndex; FixRowAndColumnIndexes renumbers them
                // afterwards.
                foreach (var column in gc.SelectedColumns.Where(x => x.Visibility == Visibility.Visible))
                {
                    var cellDataItem = new CxsGridCellData()
                    {
                        TextValue = column.Header,
                        ColumnIndex = column.DisplayIndex,
                        RowIndex = 0
                    };
                    results.Add(cellDataItem);
                }
            }

            // Get sorted selected cell data range
            foreach (var cell in gc.TotalOrderedSelectedCells)
            {
                // The row position is the row's index in its DataTable, shifted by one when a
                // header is present so that data rows never share row 0 with the header cells.
                int gridRowIndex = cell.Row.DataTable.Rows.IndexOf(cell.Row);
                if (includesHeader)
                {
                    gridRowIndex = gridRowIndex +1;
                }

                    // The moniker always comes from the caller's provider. The text comes from
                    // cellTextProvider when one is given, otherwise from the cell data's
                    // ValueAsString, and otherwise stays null.
                    string moniker = cxsPathProvider(cell);

                    string text = null;
                    if (cellTextProvider != null)
                    {
                        text = cellTextProvider(cell);
                    }
                    else if (cell.Data != null)
                    {
                        text = cell.Data.ValueAsString;
                    }

                var cellDataItem = new CxsGridCellData()
                    {
                        Moniker = moniker,
                        RowIndex = gridRowIndex,
                        ColumnIndex = cell.Column.DisplayIndex,
                        TextValue = text
                    };

                    results.Add(cellDataItem);
            }

            // The DataTable and DisplayIndex positions above only mark where rows change and are
            // replaced by compact zero-based indexes.
            FixRowAndColumnIndexes(results);

            return results;
        }

        /// <summary>
        /// Process row and column index.
        /// </summary>
        private static void FixRowAndColumnIndexes(List<IGridCellData> results)
        {
            // Cells are renumbered in list order into a zero-based grid: a larger RowIndex than
            // the last one seen starts a new row at column 0, and anything else moves one column
            // right. For example, rows 4,4,7,7,7 become (0,0),(0,1),(1,0),(1,1),(1,2).
            int tempResultsRow = 0;
            // Starts at -1 so the first cell, which never counts as a new row, lands in column 0.
            int tempResultsColumn = -1;
            int row = results.Count > 0 ? results[0].RowIndex : 0;
            foreach (var cell in results)
            {
                // A cell with a smaller RowIndex than the current row stays on the current row, so
                // correct output depends on the list being in ascending row order.
                if (cell.RowIndex > row)
                {
                    row = cell.RowIndex;
                    tempResultsRow++;
                    tempResultsColumn = 0;
                }
                else
                {
                    tempResultsColumn++;
                }

                cell.RowIndex = tempResultsRow;
                cell.ColumnIndex = tempResultsColumn;
            }
        }

        private static MemoryStream ConvertToStream(string value)
        {
            // Encoding.UTF8.GetBytes writes no byte-order mark, so the stream holds only the
            // encoded text.
            return new MemoryStream(Encoding.UTF8.GetBytes(value));
        }
      
    }
}
