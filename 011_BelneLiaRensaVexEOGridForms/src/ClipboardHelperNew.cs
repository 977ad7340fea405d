/*
 * Builds the clipboard text for a copy from a grid as an XML Selection document. It holds header
 * elements, then an Items element with one Item per copied grid position. The selection decides
 * the shape: selected columns give a transposed block with an extra header row, while selected
 * rows or cells give plain rows. Each Item's Path is built from a record path, a type-dependent
 * prefix and the value in the variable column of that row. ConvertToStream turns the finished text
 * into UTF-8 bytes for a stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml.Linq;

using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Internal;

namespace BelneLia.RensaVex.EOGridForms {
    internal static class ClipboardHelperNew {
        private const string EO_ZaldetiaPathPrefix = "";

        /// <summary>
        /// Builds the Selection XML package describing copied grid items. Columns win over rows,
        /// and rows win over cells. If nothing is selected, the Items element is empty with a
        /// RowCount and ColCount of 0.
        /// </summary>
        public static string GenerateZaldetiaFormattedText( DataTable table, IList<DataRow> selectedRows, IList<DataColumn> selectedColumns, IList<DataCellInfo> selectedCells, DataColumn variableColumn, string filePath, string recordPath, string applicationName, string applicationVersion, DataType? dt ) {
            // The header elements come before Items, so they are the first children of the
            // Selection element.
            var selection = new XElement( "Selection" );
            selection.SetElementValue( "Format", "Grid" );
            selection.SetElementValue( "Product", applicationName );
            selection.SetElementValue( "Version", applicationVersion );
            selection.SetElementValue( "FileMoniker", filePath );

            List<DataRow> rows = new List<DataRow>();
            List<DataColumn> columns = new List<DataColumn>();
            // Only the column-selection case sets transpose, which shifts every data row down by
            // one to make room for a header row at index 0.
            var transpose = false;

            if( selectedColumns.Count > 0 ) {
                // Copy to new columns
                rows = table.Rows.ToList();
                columns = selectedColumns.ToList();
                transpose = true;
            } else if( selectedRows.Count > 0 ) {
                // Copy to new rows (Line Form copy to a block)
                rows = selectedRows.ToList();
                columns = table.Columns.ToList(); // All columns
                transpose = false;
            } else if( selectedCells.Count > 0 ) {
                // Copy occurs to first row
                rows = new List<DataRow>();
                columns = new List<DataColumn>();
                // Rows and columns are collected as distinct sets, in first-seen order. Items are
                // then written for every pairing of them, not only for the selected cells. For
                // example, cells (r1,c1) and (r2,c2) produce four Items.
                foreach( var cell in selectedCells ) {
                    if( !rows.Contains( cell.Row ) )
                        rows.Add( cell.Row );
                    if( !columns.Contains( cell.Column ) )
                        columns.Add( cell.Column );
                }
                transpose = false;
            }

            var items = new XElement( "Items" );
            // Example: two selected columns over a three-row table give RowCount 4 (one header row
            // plus three data rows) and ColCount 2. When nothing is selected, both counts are 0.
            items.SetAttributeValue( "RowCount", transpose ? rows.Count + 1 : rows.Count );
            items.SetAttributeValue( "ColCount", columns.Count );

            var prefix = MakeItemPathPrefix( recordPath, dt );

            // In transposed mode, row 0 holds one Item per selected column. Its Path is the prefix
            // joined with the variable column's header, or the prefix alone when that header is
            // blank.
            if( transpose ) {
                for( var col = 0 ; col < columns.Count ; col++ ) {
                    var column = columns[ col ];
                    var item = new XElement( "Item" );
                    item.SetElementValue( "Row", 0 );
                    item.SetElementValue( "Col", col );
                    item.SetElementValue( "Attribute", column.Header );
                    item.SetElementValue( "Path", string.IsNullOrWhiteSpace( variableColumn.Header ) ? prefix : CombinePath( prefix, variableColumn.Header ) );
                    items.Add( item );
                }
            }

            for( var row = 0 ; row < rows.Count ; row++ ) {
                // The row's variable-column value is appended to the prefix. When it is null, the
                // prefix alone becomes the path for every Item in that row.
                var details = GridControlHelper.GetDirectValueAt( rows[ row ], variableColumn );
                var itemPath = prefix ;
                if( details != null ) {
                    itemPath = CombinePath( itemPath,  details.ToString() );
                }

                for( var col = 0 ; col < columns.Count ; col++ ) {
                    var column = columns[ col ];
                    var item = new XElement( "Item" );
                    item.SetElementValue( "Row", transpose ? row + 1 : row );
                    item.SetElementValue( "Col", col );
                    item.SetElementValue( "Attribute", column.Header );
                    item.SetElementValue( "Path", itemPath );
                    items.Add( item );
                }

            }

            selection.Add( items );

            return selection.ToString();
        }

        /// <summary>
        /// Picks the Engine sub-path for the four Acm data types. For example, "B1" with
        /// AcmVariable gives "B1.Engine.Variables.". Any other type, or no type, returns the record
        /// path unchanged, or "" when it is null.
        /// </summary>
        private static string MakeItemPathPrefix( string recordPath, DataType? dt ) {
            if( dt != null ) {
                if( dt == DataType.AcmVariable )
                    return recordPath + ".Engine.Variables.";
                if( dt == DataType.AcmParameter )
                    return recordPath + ".Engine.Parameters.";
                if( dt == DataType.AcmPort )
                    return recordPath + ".Engine.Ports.";
                if( dt == DataType.AcmEqn )
                    return recordPath + ".Engine.Equations.";
            }

            return recordPath ?? "";
        }

        /// <summary>
        /// Encodes the text as UTF-8 without a byte-order mark and wraps it in a stream positioned
        /// at 0.
        /// </summary>
        public static System.IO.MemoryStream ConvertToStream( string value ) {
            Byte[] bytes = Encoding.UTF8.GetBytes( value );
            return new System.IO.MemoryStream( bytes );
        }

        /// <summary>
        /// Joins two path pieces with a dot unless path1 already ends in "." or "!". Example:
        /// "Top.appModel.X." and "A" give "Top.appModel.X.\"A\"".
        /// </summary>
        private static string CombinePath( string path1, string path2 ) {
            // Under either Top.appModel form, the appended name is wrapped in double quotes.
            if ( path1.StartsWith( "Top.appModel" ) || path1.StartsWith( "cxs:Top.appModel" ) ) {
                path2 = "\"" + path2 + "\"";
            }
            if( path1.EndsWith( "!" ) ) {
                return path1 + path2;
            }
            if( path1.EndsWith( "." ) ) {
                return path1 + path2;
            }
            return path1 + "." + path2;
        }
    }
}
