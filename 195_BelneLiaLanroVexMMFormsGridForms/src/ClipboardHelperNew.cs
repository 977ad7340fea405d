/*
 * Builds an XML "Selection" document that describes a grid selection and returns it as a string,
 * and wraps strings as UTF-8 memory streams. GenerateZaldetiaFormattedText first turns the
 * selection into an ordered list of rows and an ordered list of columns. It then writes one Item
 * per row-and-column pair, giving its position, the column header and a path. MakeItemPathPrefix
 * builds the start of that path from the record path and optional data type. CombinePath then
 * appends each row's identifier, read from variableColumn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.IO;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.GridForms
{
    internal static class  ClipboardHelperNew
    {
        #region Properties
        /// <summary>
        /// MakeItemPathPrefix falls back to this prefix when dt is null or is not one of its four
        /// handled types.
        /// </summary>
        private const string EO_ZaldetiaPathPrefix = "!EO Flowsheet!";
        #endregion
        #region Public methods

        /// <summary>
        /// variableColumn supplies each row's identifier for the Path element, and its Header is
        /// read when whole columns are selected, so it has to be a real column.
        /// </summary>
        public static string GenerateZaldetiaFormattedText(DataTable table, IList<DataRow> selectedRows, IList<DataColumn> selectedColumns, IList<DataCellInfo> selectedCells, DataColumn variableColumn, string filePath, string recordPath, string applicationName, string applicationVersion, DataType? dt)
        {
            // Root element
            var selection = new XElement("Selection");
            // Generic nodes
            selection.SetElementValue("Format", "Grid");
            selection.SetElementValue("Product", applicationName);
            selection.SetElementValue("Version", applicationVersion);
            selection.SetElementValue("FileMoniker", filePath);
            // Determine data source
            List<DataRow> rows = new List<DataRow>();
            List<DataColumn> columns = new List<DataColumn>();
            bool includeHeaders = false;
            // Precedence is whole columns, then whole rows, then loose cells. With none of these
            // selected, the Items element is empty with a RowCount and ColCount of 0.
            if (selectedColumns.Count > 0)
            {
                // A column selection takes every table row and adds a header row at index 0, so
                // data rows start at index 1.
                rows = table.Rows.ToList();
                columns = selectedColumns.ToList();
                includeHeaders = true;
            }
            else if (selectedRows.Count > 0)
            {
                rows = selectedRows.ToList();
                columns = table.Columns.ToList();
                includeHeaders = false;
            }
            else if (selectedCells.Count > 0)
            {
                rows = new List<DataRow>();
                columns = new List<DataColumn>();
                foreach (var cellInfo in selectedCells)
                {
                    // The Contains checks drop duplicates and keep first-seen order. For example,
                    // cells (r1,cA), (r1,cB) and (r2,cA) give rows [r1,r2] and columns [cA,cB],
                    // and the output then covers the full 2x2 grid.
                    if (!rows.Contains(cellInfo.Row))
                    {
                        rows.Add(cellInfo.Row);
                    }
                    if (!columns.Contains(cellInfo.Column))
                    {
                        columns.Add(cellInfo.Column);
                    }
                }
                includeHeaders = false;
            }
            // Items
            var items = new XElement("Items");
            // The header row counts toward RowCount, so 3 table rows with a column selection give
            // RowCount 4.
            items.SetAttributeValue("RowCount", includeHeaders ? rows.Count + 1 : rows.Count);
            items.SetAttributeValue("ColCount", columns.Count);
            string path = MakeItemPathPrefix(recordPath, dt);
            if (includeHeaders)
            {
                for (int c = 0; c < columns.Count; ++c)
                {
                    var column = columns[c];
                    var item = new XElement("Item");
                    item.SetElementValue("Row", 0);
                    item.SetElementValue("Col", c);
                    item.SetElementValue("Attribute", column.Header);
                    // A header item's path is the prefix alone when the variable column's header
                    // is blank, and otherwise the prefix joined with that header.
                    item.SetElementValue("Path", string.IsNullOrWhiteSpace(variableColumn.Header) ? path : CombinePath(path, variableColumn.Header));
                    items.Add(item);
                }
            }
            for (int r = 0; r < rows.Count; ++r)
            {
                // A null identifier leaves the row's path as the bare prefix.
                var rowIdentifier = BelneLia.Engineering.GridControls.Internal.GridControlHelper.GetDirectValueAt(rows[r], variableColumn);
                var rowPath = path;
                if (rowIdentifier != null)
                {
                    rowPath = CombinePath(rowPath, rowIdentifier.ToString());
                }
                for (int c = 0; c < columns.Count; ++c)
                {
                    var column = columns[c];
                    var item = new XElement("Item");
                    // Rows shift down by one when the header row takes row 0.
                    item.SetElementValue("Row", includeHeaders ? r + 1 : r);
                    item.SetElementValue("Col", c);
                    item.SetElementValue("Attribute", column.Header);
                    item.SetElementValue("Path", rowPath);
                    items.Add(item);
                }
            }
            selection.Add(items);

            return selection.ToString();
        }

        /// <summary>
        /// With recordPath "R", AcmParameter gives "R.Engine.Parameters.", and null gives "!EO
        /// Flowsheet!R". Because the first form ends in ".", CombinePath appends to it without
        /// adding another dot.
        /// </summary>
        private static string MakeItemPathPrefix(string recordPath, DataType? dt)
        {
            if (dt != null)
            {
                if (dt == DataType.AcmVariable)
                {
                    return recordPath + ".Engine.Variables.";
                }
                else if (dt == DataType.AcmParameter)
                {
                    return recordPath + ".Engine.Parameters.";
                }
                else if (dt == DataType.AcmPort)
                {
                    return recordPath + ".Engine.Ports.";
                }
                else if (dt == DataType.AcmEqn)
                {
                    return recordPath + ".Engine.Equations.";
                }
            }
            return EO_ZaldetiaPathPrefix + recordPath;
        }

        /// <summary>
        /// The stream wraps the UTF-8 bytes starting at position 0, and the caller owns it.
        /// </summary>
        public static MemoryStream ConvertToStream(string value)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(value));
        }
        #endregion
        #region Private methods
        private static string CombinePath(string path1, string path2)
        {
            // For these prefixes the appended part is wrapped in double quotes, so
            // "Top.appModel.B" with "x" becomes "Top.appModel.B.\"x\"".
            if (path1.StartsWith("Top.appModel") || path1.StartsWith("cxs:Top.appModel"))
            {
                path2 = "\"" + path2 + "\"";
            }
            // A dot is added only when path1 ends with neither "!" nor ".". "!EO Flowsheet!R" with
            // "x" gives "!EO Flowsheet!R.x", and an empty recordPath gives "!EO Flowsheet!x".
            if (path1.EndsWith("!")) // "!EO Flowsheet!"
            {
                return path1 + path2;
            }
            else if (path1.EndsWith("."))
            {
                return path1 + path2;
            }
            else
            {
                return path1 + "." + path2;
            }
        }
        #endregion
    }
}
