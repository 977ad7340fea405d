/*
 * Keeps a registry of spreadsheet tables in a workbook sheet named ASWXL.AutoTableData, and checks
 * each registered table against the cells it covers. Each registry row starts at column C from row
 * 3 and holds, in order: the table's sheet name, top-left row, top-left column, width, height, a
 * completion mark, a process id, a process name, a file name, a table type, an autofit flag and an
 * orientation. GetAutoTableData scans those rows down to the first blank name cell and builds one
 * object per well-formed, unmarked row. It keeps only objects whose Verify call passes.
 * MarkAsCompleted later finds the matching row again and writes the completion mark, which makes
 * the next GetAutoTableData scan skip that row. Verify passes only if every cell of the table's
 * rectangle carries a comment with one of the two path prefixes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.Windows.Forms;
using System.Media;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// One instance describes one registry row, and through Verified it also records whether the
    /// described rectangle still exists with its cell comments intact.
    /// </summary>
    internal class AutoTableData
    {
        //
        // constants
        //
        internal static readonly string _cAutoTableDataSheetName = "ASWXL.AutoTableData";
        /// <summary>
        /// Registry rows begin at row 3, and the fields sit in column 3 (C) and to its right; the
        /// scanning methods add column offsets 0 to 11 to this corner.
        /// </summary>
        internal static readonly int    _cAutoTableDataTopLeftRow = 3;
        internal static readonly int    _cAutoTableDataTopLeftCol = 3;

        //
        // path prefixes written into the cell comments of normal and 1D auto-tables
        //
        internal static readonly string _cPathPrefixInComment     = "ASW_Variable_Path:";
        /// <summary>
        /// A table cell counts as part of an auto-table if its comment contains either prefix
        /// anywhere in its text, not only at the start.
        /// </summary>
        internal static readonly string _cPathPrefixInComment1D   = "ASW_Variable_Path_1D:";

        //
        // Constructors
        // 
        public AutoTableData(string sheetName, int tlRow, int tlCol, int w, int h, bool ishorizontal)
        {
            SheetName = sheetName;
            TopLeftRow = tlRow;
            TopLeftCol = tlCol;
            Width = w;
            Height = h;
            IsHorizontal = ishorizontal;
        }

        /// <summary>
        /// Leaves every field at its declared default, and the -99 geometry defaults make Verify
        /// return false until real values are assigned.
        /// </summary>
        public AutoTableData()
        {
        }

        //
        // Public Properities
        //
        public int RowInDataSheet
        {
            get
            {
                return _rowInDataSheet;
            }
            set
            {
                _rowInDataSheet = value;
            }
        }

        /// <summary>
        /// Set from registry offset 11, and only the exact text "H" makes this true.
        /// </summary>
        public bool IsHorizontal
        {
            get
            {
                return _isHorizontal;
            }
            set
            {
                _isHorizontal = value;
            }
        }

        /// <summary>
        /// Set from registry offset 10. The comparison is against "True", so a cell holding the
        /// Excel boolean TRUE (whose .NET ToString is "True") or the text True enables it, while
        /// "true" or "yes" do not.
        /// </summary>
        public bool AutoFitColumns
        {
            get
            {
                return _autoFitColumns;
            }
            set
            {
                _autoFitColumns = value;
            }
        }

        /// <summary>
        /// Set by GetAutoTableData only when registry offset 9 holds exactly "1D"; otherwise it
        /// keeps its false default.
        /// </summary>
        public bool Is1DTable
        {
            get
            {
                return _Is1DTable;
            }
            set
            {
                _Is1DTable = value;
            }
        }

        public string SheetName
        {
            get
            {
                return _sheetName;
            }
            set
            {
                _sheetName = value;
            }
        }

        public int TopLeftRow
        {
            get
            {
                return _topLeftRow;
            }
            set
            {
                _topLeftRow = value;
            }
        }

        public int TopLeftCol
        {
            get
            {
                return _topLeftCol;
            }
            set
            {
                _topLeftCol = value;
            }
        }

        public int Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        public int Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        /// <summary>
        /// The setter is private, so only Verify changes this, and it assigns the flag before each
        /// of its returns; the flag reflects the last Verify call, not the workbook's current
        /// state.
        /// </summary>
        public bool Verified
        {
            get
            {
                return _verified;
            }
            private set
            {
                _verified = value;
            }
        }

        /// <summary>
        /// Read from registry offset 6. A blank or non-numeric cell leaves the value at 0.
        /// </summary>
        public int SimPID
        {
            get
            {
                return _simPID;
            }
            set
            {
                _simPID = value;
            }
        }

        public string SimProcessName
        {
            get
            {
                return _simProcessName;
            }
            set
            {
                _simProcessName = value;
            }
        }

        public string SimFilename
        {
            get
            {
                return _simFilename;
            }
            set
            {
                _simFilename = value;
            }
        }

        //
        // Public functions
        //
        public void MarkAsCompleted(Excel.Workbook wb, int row = 0)
        {
            // Scans registry rows from row 3 plus row down to the first blank name cell, and marks
            // the first row whose five geometry fields all equal this object's. Passing a
            // RowInDataSheet value as row starts the scan exactly at that entry, because both
            // count from the same corner. A workbook without the registry sheet, or a scan that
            // finds no match, changes nothing.
            if (wb == null) return;

            Excel.Worksheet wsData = GetAutoTableDataSheet(wb);
            if (wsData == null) return;

            // Starting from an offset row means entries above it are never compared, so a row
            // value past the matching entry finds nothing.
            Excel.Range    cell = (Excel.Range)wsData.Cells[_cAutoTableDataTopLeftRow + row, _cAutoTableDataTopLeftCol];
            while (cell != null && cell.Value2 != null && !String.IsNullOrEmpty(cell.Value2.ToString()))
            {
                bool invalidEntry = false;

                string tableSheetName = string.Empty;
                if (cell.Value2 != null)
                {
                    tableSheetName = cell.Value2.ToString();
                }
                if (String.IsNullOrEmpty(tableSheetName))
                {
                    invalidEntry = true;
                }

                // Each numeric field starts at -99 so that a blank or unconvertible cell fails the
                // following <= 0 test and marks the row invalid.
                int tlRow = -99;
                if (cell.get_Offset(0, 1).Value2 != null)
                {
                   try
                   {
                      // Convert.ToInt32 on an object holding a double rounds to the nearest
                      // integer with ties to even, so a stored 2.5 becomes 2 and 3.5 becomes 4.
                      tlRow = System.Convert.ToInt32(cell.get_Offset(0, 1).Value2);

                   }
                   catch
                   {
                      invalidEntry = true;
                   }
                }
                if (tlRow <= 0)
                {
                    invalidEntry = true;
                }

                int tlCol = -99;
                if (cell.get_Offset(0, 2).Value2 != null)
                {
                   try
                   {
                      tlCol = System.Convert.ToInt32(cell.get_Offset(0, 2).Value2);

                   }
                   catch
                   {
                   }
                }
                if (tlCol <= 0)
                {
                    invalidEntry = true;
                }

                int width = -99;
                if (cell.get_Offset(0, 3).Value2 != null)
                {
                   try
                   {
                      width = System.Convert.ToInt32(cell.get_Offset(0, 3).Value2);

                   }
                   catch
                   {
                   }
                }
                if (width <= 0)
                {
                    invalidEntry = true;
                }

                int height = -99;
                if (cell.get_Offset(0, 4).Value2 != null)
                {
                   try
                   {
                      height = System.Convert.ToInt32(cell.get_Offset(0, 4).Value2);

                   }
                   catch
                   {
                   }
                }
                if (height <= 0)
                {
                    invalidEntry = true;
                }

                // The sheet name comparison is ordinal, so a case difference such as "Sheet1"
                // versus "sheet1" is a mismatch.
                if (!invalidEntry && (string.CompareOrdinal(SheetName, tableSheetName) == 0
                                         && TopLeftRow == tlRow
                                         && TopLeftCol == tlCol
                                         && Width == width
                                         && Height == height))
                {
                    // Offset 5 is the column GetAutoTableData treats as completed when it is
                    // non-empty; the text written here only needs to be non-empty for that test.
                    cell.get_Offset(0, 5).Value2 = "TableCreated";
                    // Only the first matching row is marked; a later duplicate row with the same
                    // geometry stays unmarked.
                    return;
                }

                cell = (Excel.Range)cell.get_Offset(1, 0);
            }
        }

        /// <summary>
        /// Returns false at once for a null workbook, an empty sheet name or any geometry value
        /// below 1. Otherwise it finds the sheet by ordinal name and walks the Height by Width
        /// rectangle cell by cell.
        /// </summary>
        public bool Verify(Excel.Workbook wb)
        {
            if (wb == null || wb.Worksheets == null || String.IsNullOrEmpty(SheetName)
                      || TopLeftCol < 1 || TopLeftRow < 1 || Width < 1 || Height < 1)
            {
                Verified = false;
                return Verified;
            }

            Excel._Worksheet wsTable = null;
            // Excel sheet names are unique within a workbook, so stopping at the first ordinal
            // match is enough.
            foreach (Excel.Worksheet sheet in wb.Worksheets)
            {
                if (string.CompareOrdinal(sheet.Name, SheetName) == 0)
                {
                    wsTable = sheet;
                    break;
                }
            }
            if (wsTable == null)
            {
                Verified = false;
                return Verified;
            }

            Excel.Range    topLeftCell = (Excel.Range)wsTable.Cells[TopLeftRow, TopLeftCol];
            if (topLeftCell == null)
            {
                Verified = false;
                return Verified;
            }

            // The loops are 1-based and subtract 1 for the offset. For Width 3 and Height 2 they
            // check offsets (0,0),(0,1),(0,2),(1,0),(1,1),(1,2), six cells, and stop at the first
            // failing one.
            for (int i = 1; i < Height + 1; ++i)
            {
                for (int j = 1; j < Width + 1; ++j)
                {
                    if (!VerifyCellMetadata((Excel.Range)(topLeftCell.get_Offset(i - 1, j - 1))))
                    {
                       Verified = false;
                       return Verified;
                    }
                }
            }

            Verified = true;
            return Verified;
        }

        //
        // Private functions
        //
        private bool VerifyCellMetadata(Excel.Range cell)
        {
            // Three checks run in sequence, each only if the previous passed: the range is a
            // single cell, it has a comment with non-empty text, and that text contains one of the
            // two prefixes. A null cell or a multi-cell range fails at the first check.
            bool valid = false;

            if (cell != null && cell.Cells.Count == 1)
            {
                valid = true;
            }

            string commentString = string.Empty;
            if (valid)
            {
                valid = false;
                // The comment text is read twice, once to test it and once to keep it, and each
                // read passes Missing.Value for the three optional Text arguments.
                if (cell.Comment != null && !String.IsNullOrEmpty(cell.Comment.Text(Missing.Value, Missing.Value, Missing.Value)))
                {
                    commentString = cell.Comment.Text(Missing.Value, Missing.Value, Missing.Value);
                    valid = true;
                }
            }

            if (valid)
            {
                if (commentString.Contains(AutoTableData._cPathPrefixInComment) 
                       || commentString.Contains(AutoTableData._cPathPrefixInComment1D))
                {
                    valid = true;
                }
                else
                {
                    valid = false;
                }
            }

            return valid;
        }

        // to get only the auto table data in the data sheet
        public static List<AutoTableData> GetAutoTableData(Excel.Workbook wb)
        {
            // Returns null when the workbook is null or has no registry sheet, and an empty list
            // when the sheet exists but no row qualifies. The list is created first but not
            // returned on those early exits.
            List<AutoTableData> autoTableDataList = new List<AutoTableData>();

            if (wb == null) return null;

            Excel.Worksheet wsData = GetAutoTableDataSheet(wb);
            if (wsData == null) return null;

            Excel.Range    cell = (Excel.Range)wsData.Cells[_cAutoTableDataTopLeftRow, _cAutoTableDataTopLeftCol];

            // Counts every scanned row, including invalid and completed ones, so each object's
            // RowInDataSheet is its zero-based distance from row 3.
            int rowInDataSheet = 0;
            // The scan ends at the first row whose name cell is empty, so any entries below a
            // blank row are never read.
            while (cell != null && cell.Value2 != null && !String.IsNullOrEmpty(cell.Value2.ToString()))
            {
                bool invalidEntry = false;

                string tableSheetName = string.Empty;
                if (cell.Value2 != null)
                {
                    tableSheetName = cell.Value2.ToString();
                }
                if (String.IsNullOrEmpty(tableSheetName))
                {
                    invalidEntry = true;
                }

                int tlRow = -99;
                // Once a row is invalid, the remaining field reads are skipped, so a bad early
                // field avoids all later cell reads for that row.
                if (!invalidEntry && cell.get_Offset(0, 1).Value2 != null)
                {
                   try
                   {
                      // The (double) cast throws for a text cell such as "5", which is only stored
                      // as a number if Excel converted it. The empty catch then leaves -99, and
                      // the row is rejected.
                      tlRow = System.Convert.ToInt32((double)cell.get_Offset(0, 1).Value2);

                   }
                   catch
                   {
                   }
                }
                if (!invalidEntry && tlRow <= 0)
                {
                    invalidEntry = true;
                }

                int tlCol = -99;
                if (!invalidEntry && cell.get_Offset(0, 2).Value2 != null)
                {
                   try
                   {
                      tlCol = System.Convert.ToInt32((double)cell.get_Offset(0, 2).Value2);

                   }
                   catch
                   {
                   }
                }
                if (!invalidEntry && tlCol <= 0)
                {
                    invalidEntry = true;
                }

                int width = -99;
                if (!invalidEntry && cell.get_Offset(0, 3).Value2 != null)
                {
                   try
                   {
                      width = System.Convert.ToInt32((double)cell.get_Offset(0, 3).Value2);

                   }
                   catch
                   {
                   }
                }
                if (!invalidEntry && width <= 0)
                {
                    invalidEntry = true;
                }

                int height = -99;
                if (!invalidEntry && cell.get_Offset(0, 4).Value2 != null)
                {
                   try
                   {
                      height = System.Convert.ToInt32((double)cell.get_Offset(0, 4).Value2);

                   }
                   catch
                   {
                   }
                }
                if (!invalidEntry && height <= 0)
                {
                    invalidEntry = true;
                }

                // an entry that is already marked in this column has been completed
                bool completed = false;
                // Any non-empty value at offset 5, not only the text MarkAsCompleted writes, makes
                // the row count as completed.
                if (!invalidEntry && cell.get_Offset(0, 5).Value2 != null)
                {
                    try
                    {
                        if (!String.IsNullOrEmpty(cell.get_Offset(0, 5).Value2.ToString()))
                        {
                            completed = true;
                        }
                    }
                    catch
                    {
                    }
                }
                // A completed row is folded into invalidEntry, so none of the later optional
                // fields are read for it.
                if (completed)
                {
                    invalidEntry = true;
                }

                // simulation information
                int simPID = 0;
                // The process id, process name, file name, table type, autofit and orientation
                // fields are optional: a blank or unreadable cell keeps the default, and the row
                // stays valid.
                if (!invalidEntry && cell.get_Offset(0, 6).Value2 != null)
                {
                    try
                    {
                        simPID = System.Convert.ToInt32(cell.get_Offset(0, 6).Value2);
                    }
                    catch
                    {
                    }
                }

                string simProcessName = string.Empty;
                if (!invalidEntry && cell.get_Offset(0, 7).Value2 != null)
                {
                    try
                    {
                        if (!String.IsNullOrEmpty(cell.get_Offset(0, 7).Value2.ToString()))
                        {
                            simProcessName = cell.get_Offset(0, 7).Value2.ToString();
                        }
                    }
                    catch
                    {
                    }
                }

                string simFilename = string.Empty;
                if (!invalidEntry && cell.get_Offset(0, 8).Value2 != null)
                {
                   try
                   {
                      if (!String.IsNullOrEmpty(cell.get_Offset(0, 8).Value2.ToString()))
                      {
                         simFilename = cell.get_Offset(0, 8).Value2.ToString();
                      }
                   }
                   catch
                   {
                   }
                }

                string tableType = string.Empty;
                if (!invalidEntry && cell.get_Offset(0, 9).Value2 != null)
                {
                   try
                   {
                      if (!String.IsNullOrEmpty(cell.get_Offset(0, 9).Value2.ToString()))
                      {
                         tableType = cell.get_Offset(0, 9).Value2.ToString();
                      }
                   }
                   catch
                   {
                   }
                }

                bool autoFitColumns = false;
                if (!invalidEntry && cell.get_Offset(0, 10).Value2 != null)
                {
                    try
                    {
                        string autoFitText = cell.get_Offset(0, 10).Value2.ToString();

                        if (!String.IsNullOrEmpty(autoFitText))
                        {
                            if (autoFitText == "True")
                            {
                                autoFitColumns = true;
                            }
                            else
                            {
                                autoFitColumns = false;
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                bool horizontal = false;
                if (!invalidEntry && cell.get_Offset(0, 11).Value2 != null)
                {
                    try
                    {
                        string headerOrientation = cell.get_Offset(0, 11).Value.ToString();

                        // Blank or whitespace-only text leaves horizontal false, the same result
                        // as any value other than "H".
                        if (!String.IsNullOrWhiteSpace(headerOrientation))
                        {
                            if (headerOrientation == "H")
                            {
                                horizontal = true;
                            }
                            else
                            {
                                horizontal = false;
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (!invalidEntry)
                {
                    AutoTableData atd = new AutoTableData(tableSheetName, tlRow, tlCol, width, height, horizontal);

                    if (!String.IsNullOrEmpty(tableType) && tableType == "1D")
                    {
                        atd.Is1DTable = true;
                    }

                    atd.RowInDataSheet = rowInDataSheet;
                    atd.AutoFitColumns = autoFitColumns;
                    atd.SimPID = simPID;
                    atd.SimProcessName = simProcessName;
                    atd.SimFilename = simFilename;

                    // A row that parses correctly is still dropped if its rectangle fails Verify,
                    // for example because the target sheet was renamed or a cell comment was
                    // removed.
                    if (atd.Verify(wb))
                    {
                        autoTableDataList.Add(atd);
                    }
                }

                ++rowInDataSheet;
                cell = (Excel.Range)cell.get_Offset(1, 0);
            }

            return autoTableDataList;
        }

        /// <summary>
        /// Does nothing if the workbook is null or the registry sheet is absent. Any failure to
        /// hide or delete the sheet is swallowed, and the sheet stays in the workbook.
        /// </summary>
        public static void RemoveAutoTableDataSheet(Excel.Workbook wb)
        {
            if (wb == null) return;

            Excel.Worksheet wsData = GetAutoTableDataSheet(wb);
            if (wsData == null) return;

            // DisplayAlerts is switched off so that Delete does not raise Excel's confirmation
            // prompt. The finally block restores the previous setting even when Delete throws.
            bool saveAlerts = wb.Application.DisplayAlerts;
            wb.Application.DisplayAlerts = false;
            try
            {
                wsData.Visible = Excel.XlSheetVisibility.xlSheetHidden;
                wsData.Delete();
            }
            catch
            {
                // there is nothing we can do about it.
                // just leave it there.
            }
            finally
            {
                wb.Application.DisplayAlerts = saveAlerts;
            }
        }

        /// <summary>
        /// Matches the fixed registry sheet name with an ordinal, case-sensitive comparison and
        /// returns the first such sheet, or null if none matches.
        /// </summary>
        public static Excel.Worksheet GetAutoTableDataSheet(Excel.Workbook wb)
        {
            if (wb == null) return null;

            foreach (Excel.Worksheet ws in wb.Worksheets)
            {
                if (string.CompareOrdinal(_cAutoTableDataSheetName, ws.Name) == 0)
                {
                    return ws;
                }
            }

            return null;
        }

        //
        // private member variables used when this object acts as the autotable data entry
        private int _rowInDataSheet = 0;
        private bool _isHorizontal = false;
        private bool _autoFitColumns = false;
        private bool _Is1DTable = false;
        private string _sheetName = string.Empty;
        /// <summary>
        /// The -99 defaults for geometry are below the minimum of 1 that Verify requires, so an
        /// instance with unset geometry cannot verify.
        /// </summary>
        private int _topLeftRow = -99;
        private int _topLeftCol = -99;
        private int _width = -99;
        private int _height = -99;
        private int _simPID = 0;
        private string _simProcessName = string.Empty;
        /// <summary>
        /// The three process fields are carried from the registry into the object; nothing in this
        /// class reads them after that.
        /// </summary>
        private string _simFilename = string.Empty;

        //
        // private member variables when this object represents an actual valid autotable
        private bool _verified = false;
    };
}
