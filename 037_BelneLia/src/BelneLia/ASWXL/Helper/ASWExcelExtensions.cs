/*
 * Wraps Excel COM automation in extension methods that start Excel, open or add workbooks, find,
 * create and delete worksheets, save and close, and set cell formatting. Nearly every method reads
 * the COM objects it needs (Workbooks, Worksheets, Cells, Font) into locals and releases each one
 * in a finally block through ASWReleaseComObject, so intermediate references are not left holding
 * the Excel process open. Objects returned to the caller, such as a Workbook, Worksheet or Range,
 * are not released here and belong to the caller. The ASWConfigure methods run the version check,
 * then add or open a workbook, then make sure the very hidden auto-table bookkeeping sheet exists.
 * Failures are usually rethrown as ASWExcelException with the COM error kept as the inner
 * exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using BelneLia.ASWXL.Helper.Exceptions;
using Microsoft.Office.Interop.Excel;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace BelneLia.ASWXL.Helper
{
    public static partial class ASWExcelExtensions
    {
        /// <summary>
        /// Lowest Excel version number accepted by ASWCheckVersionRequirements, compared with the
        /// parsed Application.Version.
        /// </summary>
        private static readonly double _cMinExcelVer = 12; 
        /// <summary>
        /// Name of the very hidden bookkeeping sheet that ASWCreateAutoTableDataSheet creates once
        /// per workbook.
        /// </summary>
        internal static readonly string _cASWTableDataSheet = $"ASWXL.AutoTableData";
        /// <summary>
        /// One-based row and column of the bookkeeping table's header cell, so with 3 and 3 the
        /// headers start at C3.
        /// </summary>
        private static readonly int _cASWTableDataTopLeftCellRow = 3;
        private static readonly int _cASWTableDataTopLeftCellCol = 3;

        /// <summary>
        /// Prefixes and a newline separator for metadata text. They are private constants of this
        /// partial class and can be read by its other parts.
        /// </summary>
        private static readonly string CommentMetaDataPrefixCxsPath1D = "ASW_Variable_Path_1D:";
        private static readonly string CommentMetaDataPrefixCxsPath2D = "ASW_Variable_Path:";
        private static readonly string CommentMetaDataPrefixAttribute = "ASW_Variable_Attributes:";
        private static readonly string CommentMetaDataPrefixUnits = "ASW_Variable_Units:";
        private static readonly string CommentMetaDataDelimiter = "\n";

        /// <summary>
        /// Runs ASWLaunchWorkbook on a BackgroundWorker thread and returns without waiting. Because
        /// ASWLaunchWorkbook catches every exception, the caller gets no error report.
        /// </summary>
        public static void ASWLaunchWorkbookAsync(string workbookPath)
        {
            var backgroundWorker = new BackgroundWorker();

            backgroundWorker.DoWork += (obj, args) => ASWLaunchWorkbook(workbookPath);

            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Starts a new Excel instance, makes it visible and maximized, and opens the given file.
        /// The finally block releases this method's references but does not quit Excel, so the
        /// window stays open for the user. Any failure, such as a missing file, is swallowed
        /// silently.
        /// </summary>
        public static void ASWLaunchWorkbook(string workbookPath)
        {
            Application excelInst = null;
            Workbooks wbooks = null;
            Workbook wbook = null;

            try
            {
                // Creates the COM object from its CLSID and casts it to the Excel Application
                // interface. Without Excel registered this throws, and the empty catch below
                // absorbs it.
                excelInst = (Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));

                if (excelInst == null)
                    return;

                excelInst.Visible = true;
                excelInst.WindowState = XlWindowState.xlMaximized;

                wbooks = excelInst.Workbooks;
                wbook = wbooks.Open(workbookPath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value);
            }
            catch (Exception)
            { }
            finally
            {
                ASWReleaseComObject(wbooks);
                ASWReleaseComObject(wbook);
                ASWReleaseComObject(excelInst);
            }
        }

        /// <summary>
        /// Decrements the runtime-callable wrapper count of a COM object. Null and non-COM
        /// arguments are ignored, so finally blocks can pass locals that were never assigned.
        /// </summary>
        public static void ASWReleaseComObject(object obj)
        {
            if (obj != null && System.Runtime.InteropServices.Marshal.IsComObject(obj))
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
            }

            obj = null;
        }

        /// <summary>
        /// Adds the very hidden auto-table sheet with its header row if no sheet of that name
        /// exists yet. Calling it again on the same workbook does nothing.
        /// </summary>
        public static void ASWCreateAutoTableDataSheet(this Workbook workbook)
        {
            if (workbook == null)
                return;

            dynamic sheets = null;

            try
            {
                sheets = workbook.Worksheets;

                if (sheets != null)
                {
                    bool worksheetExists = false;
                    dynamic wksht_existing = null;

                    try
                    {
                        // The Worksheets indexer throws for an unknown name, so reaching the catch
                        // means the sheet is absent.
                        wksht_existing = sheets[_cASWTableDataSheet];

                        if (wksht_existing != null)
                        {
                            worksheetExists = true;
                        }
                    }
                    catch { /* worksheet doesn't exist, just continue handling */ }
                    finally
                    {
                        ASWReleaseComObject(wksht_existing);
                    }

                    if (!worksheetExists)
                    {
                        dynamic wksheet = null;
                        dynamic cells = null;
                        dynamic range = null;
                        dynamic cells1 = null;

                        try
                        {
                            wksheet = sheets.Add();

                            if (wksheet != null)
                            {
                                wksheet.Name = _cASWTableDataSheet;
                                // xlSheetVeryHidden keeps the sheet out of Excel's Unhide dialog,
                                // so users cannot reveal it from the normal UI.
                                wksheet.Visible = XlSheetVisibility.xlSheetVeryHidden;

                                cells = wksheet.Cells;

                                range = cells[_cASWTableDataTopLeftCellRow, _cASWTableDataTopLeftCellCol];
                                // Cells of the single C3 cell are indexed relative to C3, so [1,
                                // 1] is C3 and [1, 11] is M3. The 11 headers fill C3:M3.
                                cells1 = range.Cells;

                                // Create table column headers
                                cells1[1, 1].Value2 = "wsName";
                                cells1[1, 2].Value2 = "tlRow";
                                cells1[1, 3].Value2 = "tlCol";
                                cells1[1, 4].Value2 = "width";
                                cells1[1, 5].Value2 = "height";
                                cells1[1, 6].Value2 = "isLinkedAlready";
                                cells1[1, 7].Value2 = "simProcessId";
                                cells1[1, 8].Value2 = "simProcessName";
                                cells1[1, 9].Value2 = "fileName";
                                cells1[1, 10].Value2 = "Is1DTable";
                                cells1[1, 11].Value2 = "AutoFitColumns";
                            }
                            else
                            {
                                throw new ASWExcelException($"Failed to create ASW autotable sheet.");
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure while adding, naming or writing headers, including the
                            // null-sheet throw just above, comes out as one ASWExcelException.
                            throw new ASWExcelException($"Failed to create ASW autotable sheet.", ex);
                        }
                        finally
                        {
                            ASWReleaseComObject(wksheet);
                            ASWReleaseComObject(cells);
                            ASWReleaseComObject(range);
                            ASWReleaseComObject(cells1);
                        }
                    }
                }
            }
            finally
            {
                ASWReleaseComObject(sheets);
            }
        }

        /// <summary>
        /// Opens a file through the Workbooks collection and returns the Workbook, which the caller
        /// owns. An exception or a null result becomes ASWExcelException.
        /// </summary>
        public static Workbook ASWOpenWorkbook(this Application app, string existingName)
        {
            Workbook wb = null;

            dynamic wbs = app.Workbooks;
            try
            {
                wb = wbs.Open(existingName);
            }
            catch (Exception ex)
            {
                throw new ASWExcelException("Error creating ASW workbook.", ex);
            }
            finally
            {
                ASWReleaseComObject(wbs);
            }

            if (wb == null)
            {
                throw new ASWExcelException("Error creating ASW workbook.");
            }

            return wb;
        }

        /// <summary>
        /// Adds a blank workbook. The collection reference is released and the caller owns the
        /// returned Workbook. Errors are handled as in ASWOpenWorkbook.
        /// </summary>
        public static Workbook ASWAddWorkbook(this Application app)
        {
            Workbook wb = null;

            dynamic wbs = app.Workbooks;
            try
            {
                wb = wbs.Add();
            }
            catch (Exception ex)
            {
                throw new ASWExcelException("Error creating ASW workbook.", ex);
            }
            finally
            {
                ASWReleaseComObject(wbs);
            }

            if (wb == null)
            {
                throw new ASWExcelException("Error creating ASW workbook.");
            }

            return wb;
        }

        /// <summary>
        /// Returns true only when Application.Version parses as a number at least _cMinExcelVer.
        /// For example "16.0" gives 16 and passes, "11.0" fails, and text that does not parse
        /// fails. A null app also returns false.
        /// </summary>
        public static bool ASWCheckVersionRequirements(this Application app)
        {
            if (app == null)
                return false;

            bool versionMatches = false;
            double version = 0;

            // check to make sure the min version is met
            // NOTE: Version is always EN-US version
            if (double.TryParse(app.Version, NumberStyles.Any, CultureInfo.InvariantCulture, out version))
            {
                if (version >= _cMinExcelVer)
                    versionMatches = true;
            }

            if (!versionMatches)
                return false;

            return true;
        }

        /// <summary>
        /// Creates a new Excel instance without showing it. A failed activation or a null result
        /// becomes ASWExcelException. The caller must later call ASWExitApplication to end the
        /// process.
        /// </summary>
        public static Application ASWCreateExcelInstance()
        {
            Application app = null;

            try
            {
                app = (Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
            }
            catch (Exception ex)
            {
                throw new ASWExcelException("Failed to create new instance of Excel.", ex);
            }

            if (app == null)
            {
                throw new ASWExcelException("Failed to create new instance of Excel.");
            }

            return app;
        }

        /// <summary>
        /// Collects sheet names in collection order through the one-based indexer from 1 to Count.
        /// Each sheet is released right after its name is read. A workbook with no worksheets gives
        /// an empty list.
        /// </summary>
        public static List<string> ASWGetListOfSheetNames(this Workbook wb)
        {
            var list = new List<string>();

            dynamic sheets = null;
            try
            {
                sheets = wb.Worksheets;

                int count = sheets.Count;
                for (int ndx = 1; ndx <= count; ndx++)
                {
                    dynamic wksht = null;
                    try
                    {
                        wksht = sheets[ndx];
                        list.Add(wksht.Name);
                    }
                    finally
                    {
                        ASWReleaseComObject(wksht);
                    }
                }
            }
            finally
            {
                ASWReleaseComObject(sheets);
            }

            return list;
        }


        /// <summary>
        /// Returns the named sheet, or null when the workbook or name is blank or no such sheet
        /// exists. The returned Worksheet is not released here and the caller must release it.
        /// </summary>
        public static Worksheet ASWGetExistingSheet(this Workbook wb, string sheetName)
        {
            if (wb == null || string.IsNullOrWhiteSpace(sheetName))
                return null;

            Worksheet sheetExisting = null;

            dynamic sheets = null;
            try
            {
                bool found = false;
                sheets = wb.Worksheets;

                if (sheets != null)
                {
                    dynamic wksht = null;
                    try
                    {
                        wksht = sheets[sheetName];

                        if (wksht != null)
                        {
                            found = true;
                            sheetExisting = wksht;
                        }
                    }
                    catch { /* worksheet doesn't exist, just continue handling */ }
                    finally
                    {
                        // Only an unused reference is released here. A found sheet is handed to
                        // the caller still live.
                        if (!found)
                            ASWReleaseComObject(wksht);
                    }
                }
            }
            finally
            {
                ASWReleaseComObject(sheets);
            }

            return sheetExisting;
        }

        /// <summary>
        /// Deletes the named sheet if it exists, and does nothing if it does not. The reference
        /// obtained from ASWGetExistingSheet is released afterwards in either case.
        /// </summary>
        public static void ASWDeleteSheet(this Workbook wb, string sheet)
        {
            Worksheet wksheet = null;
            try
            {
                wksheet = wb.ASWGetExistingSheet(sheet);
                if (wksheet != null)
                {
                    wksheet.Delete();
                }
            }
            finally
            {
                ASWReleaseComObject(wksheet);
            }
        }

        /// <summary>
        /// Deletes each named sheet in list order. Names that are missing are skipped by
        /// ASWDeleteSheet.
        /// </summary>
        public static void ASWDeleteSheets(this Workbook wb, List<string> sheets)
        {
            if (wb == null || sheets == null)
                return;

            foreach (var sheetName in sheets)
                wb.ASWDeleteSheet(sheetName);
        }

        /// <summary>
        /// Blank file names are rejected before Excel is called. xlNoChange leaves the workbook's
        /// access mode as it is, and the format defaults to xlWorkbookNormal.
        /// </summary>
        public static void ASWSaveAs(this Workbook wb, string fileName, XlFileFormat format = XlFileFormat.xlWorkbookNormal)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ASWExcelException($"Failed to save, no file name specified.");
            }

            try
            {
                wb.SaveAs(fileName, format, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                    XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            }
            catch (Exception ex)
            {
                throw new ASWExcelException($"Failed to save Excel workbook", ex);
            }
        }

        public static void ASWSave(this Workbook wb)
        {
            try
            {
                wb.Save();
            }
            catch (Exception ex)
            {
                throw new ASWExcelException($"Failed to save Excel workbook", ex);
            }
        }

        /// <summary>
        /// Closes the workbook, saving only when saveChanges is true, then releases the reference.
        /// The caller must not touch wb afterwards.
        /// </summary>
        public static void ASWCloseWorkbook(this Workbook wb, bool saveChanges = false)
        {
            if (wb != null)
            {
                wb.Close(saveChanges, Type.Missing, Type.Missing);
                ASWReleaseComObject(wb);
            }
        }

        /// <summary>
        /// Quits Excel, then FinalReleaseComObject drops the wrapper count to zero. Any other .NET
        /// reference to the same Application wrapper becomes unusable after this.
        /// </summary>
        public static void ASWExitApplication(this Application app)
        {
            if (app != null)
            {
                app.Quit();

                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(app);
                app = null;
            }
        }

        /// <summary>
        /// Returns null when the workbook or name is blank or a sheet with the given name already
        /// exists. Otherwise it adds a sheet under the sanitized name. The existence check uses the
        /// name as passed, so "a/b" is looked up and then created as "ab". The caller owns the
        /// returned sheet.
        /// </summary>
        public static Worksheet ASWCreateWorksheet(this Workbook wb, String sheetName)
        {
            if (wb == null || string.IsNullOrWhiteSpace(sheetName))
                return null;

            Worksheet sheet = wb.ASWGetExistingSheet(sheetName);
            if (sheet != null)
            {
                return null; // worksheet already exists
            }

            string newName = ASWGenerateValidExcelWorksheetName(sheetName);
            if (string.IsNullOrWhiteSpace(newName))
            {
                return null;
            }

            dynamic sheets = null;
            dynamic ws = null;
            try
            {
                sheets = wb.Worksheets;

                if (sheets != null)
                {
                    ws = sheets.Add();
                    if (ws != null)
                    {
                        ws.Name = newName;
                    }
                }
            }
            finally
            {
                ASWReleaseComObject(sheets);
            }

            return ws;
        }

        /// <summary>
        /// Removes the characters \ : / ? * [ and ], turns an empty result into one space, and cuts
        /// the name to 31 characters. For example "Data[v2]/Q1" becomes "Datav2Q1". A null name is
        /// not accepted here, and ASWCreateWorksheet filters blank names before calling.
        /// </summary>
        public static string ASWGenerateValidExcelWorksheetName(string name)
        {
            string str = name;

            str = str.Replace("\\", "");
            str = str.Replace(":", "");
            str = str.Replace("/", "");
            str = str.Replace("?", "");
            str = str.Replace("*", "");
            str = str.Replace("[", "");
            str = str.Replace("]", "");

            if (string.IsNullOrEmpty(str))
                str = " ";

            while (str.Length > 31)
                str = str.Remove(str.Length - 1);

            return str;
        }


        /// <summary>
        /// Runs the version check, adds a workbook and makes sure the auto-table sheet exists, then
        /// returns the workbook to the caller.
        /// </summary>
        public static Workbook ASWConfigureNewWorkbook(this Application app)
        {
            app.ASWCheckVersionRequirements();

            Workbook wb = app.ASWAddWorkbook();
            wb.ASWCreateAutoTableDataSheet();

            return wb;
        }

        /// <summary>
        /// Same sequence as ASWConfigureNewWorkbook, but opens the given file instead of adding a
        /// blank workbook.
        /// </summary>
        public static Workbook ASWConfigureExistingWorkbook(this Application app, string existingWbName)
        {
            app.ASWCheckVersionRequirements();

            Workbook wb = app.ASWOpenWorkbook(existingWbName);
            wb.ASWCreateAutoTableDataSheet();

            return wb;
        }


        /// <summary>
        /// Converts System.Drawing colors to the OLE integer form Excel expects, then delegates.
        /// For example Color.Red becomes 255, with red in the low byte.
        /// </summary>
        public static void ASWFormatRange(this Range range, Color foregroundColor, Color backGroundColor, bool isBold)
        {
            int color = ColorTranslator.ToOle(foregroundColor);
            int background = ColorTranslator.ToOle(backGroundColor);

            range.ASWFormatRange(color, background, isBold);
        }


        public static void ASWSetRangeForeground(this Range range, Color color)
        {
            int win32ColorValue = ColorTranslator.ToOle(color);

            range.ASWSetRangeForeground(win32ColorValue);
        }

        /// <summary>
        /// Sets the font color, the interior fill color and bold on the whole range. The Font and
        /// Interior objects are released even if a setter throws.
        /// </summary>
        public static void ASWFormatRange(this Range range, int Color, int Background, bool isBold)
        {
            dynamic font = null;
            dynamic interior = null;

            try
            {
                font = range.Font;
                font.Color = Color;
                interior = range.Interior;
                interior.Color = Background;
                font.Bold = isBold;
            }
            finally
            {
                ASWReleaseComObject(font);
                ASWReleaseComObject(interior);
            }
        }

        public static void ASWSetRangeForeground(this Range range, int color)
        {
            dynamic font = null;

            try
            {
                font = range.Font;
                font.Color = color;
            }
            finally
            {
                ASWReleaseComObject(font);
            }
        }

        /// <summary>
        /// Offsets from A1 by row and col, so the result is the cell at row+1, col+1. For example
        /// row 2 and col 3 give D3. The returned Range is not released here and belongs to the
        /// caller.
        /// </summary>
        public static Range ASWGetCell(this Worksheet sheet, int row, int col)
        {
            dynamic cells = null;
            dynamic r_cells = null;
            dynamic r_cached = null;

            var range = default(Range);

            try
            {
                cells = sheet.Cells;
                r_cells = cells[1, 1];
                r_cached = r_cells.Offset[row, col];

                range = r_cached;
            }
            finally
            {
                ASWReleaseComObject(cells);
                ASWReleaseComObject(r_cells);
            }

            return range;
        }
    }
}
