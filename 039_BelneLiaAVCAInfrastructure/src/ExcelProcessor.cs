/*
 * Builds an Excel comparison report through COM interop. The constructor writes an embedded
 * workbook template to a new file in the temp folder and opens it in a newly started Excel
 * instance. LoadData fills the Summary sheet with one row and one hyperlink per model, then turns
 * the Model template sheet into one sheet per model, each linking back to Summary. Display
 * refreshes the workbook and makes Excel visible, SaveAs writes the workbook to another path, and
 * Close shuts down both the workbook and Excel. Every method works through the shared workbook and
 * worksheet fields, so LoadData must run after a successful constructor and before Display or
 * SaveAs.
 */
#region Using References

using System;
using System.IO;

using Microsoft.Office.Interop.Excel;

using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Globalization;


using WpfUI = System.Windows;
using System.Windows.Media;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace BelneLia.AVCA.Infrastructure
{
    /// <summary>
    /// Holds one Excel instance and one workbook for its whole lifetime; Close releases both.
    /// </summary>
    public class ExcelProcessor
    {
        private Excel._Application _excelApplication;
        private Excel._Workbook _currentWorkbook;
        private Excel._Worksheet _currentWorksheet;
        /// <summary>
        /// Set only at the end of the constructor's try block, so it stays false if creating the
        /// temp file, starting Excel or opening the workbook throws.
        /// </summary>
        private readonly bool _workbookOpened = false;

        /// <summary>
        /// Summary rows are six cells wide: model name, relative path, baseline version, new
        /// version, difference count and a details link.
        /// </summary>
        private static int _summaryColumnCount = 6;
        /// <summary>
        /// Rows 1 to 3 hold the title and the two directory paths, and row 5 holds the column
        /// headers, so summary data starts at row 6.
        /// </summary>
        private static int _summaryDataStartRow = 6;
        /// <summary>
        /// On each model sheet the column headers go in row 7 and the data starts in row 8.
        /// </summary>
        private static int _modelDataStartRow = 8;
        private static string _summarySheetName = "Summary";
        private static string _modelSheetName = "Model";
        /// <summary>
        /// Passed for every optional COM argument so Excel applies its own default.
        /// </summary>
        private readonly object _objectMissing = Missing.Value;
        private string _excelFileName;
        public string ExcelFileName
        {
            get { return _excelFileName; }
            set
            {
                _excelFileName = value;
            }
        }
        /// <summary>
        /// Returns the en-US culture on every call.
        /// </summary>
        public CultureInfo ExcelCulture
        {
            get
            {
                return CultureInfo.GetCultureInfo("en-US");
            }
        }
        public Boolean ExcelFileOpened
        {
            get
            {
                return _workbookOpened;
            }
        }
        public Excel._Workbook CurrentWorkbook
        {
            get { return _currentWorkbook; }
        }
        public Excel._Worksheet CurrentWorksheet
        {
            get { return _currentWorksheet; }
        }
        public ExcelProcessor()
        {
            try
            {
                // Candidate names are Temporary.xlsb, Temporary1.xlsb, Temporary2.xlsb and so on,
                // all in the user's temp folder.
                string tempFileName = "Temporary";
                string tempInitFileName = tempFileName;
                string strTempExcelName = null;
                FileStream outStream = null;

                byte[] template = ApplicationResources.Template;

                // The first loop skips names that already exist. If Temporary.xlsb and
                // Temporary1.xlsb are present, it stops at Temporary2 with index set to 3.
                int index = 1;
                while (true)
                {
                    strTempExcelName = Path.Combine(Path.GetTempPath(), tempInitFileName + ".xlsb");
                    if (File.Exists(strTempExcelName))
                    {
                        tempInitFileName = tempFileName + index.ToString();
                        index++;
                    }
                    else
                    {
                        break;
                    }
                }
                // Creating the file can still fail with an IOException, for example when another
                // process takes the name after the existence check. In that case the next numbered
                // name is tried, continuing from the index the first loop reached.
                while(true)
                {
                    strTempExcelName = Path.Combine(Path.GetTempPath(), tempInitFileName + ".xlsb");
                    try
                    {
                        outStream = new FileStream(strTempExcelName, FileMode.Create);
                        break;
                    }
                    catch (IOException)
                    {
                        tempInitFileName = tempFileName + index.ToString();
                        index++;
                    }
                }
               
              
                // The whole template resource is written, and the stream is closed before Excel
                // opens the file.
                outStream.Write(template, 0, template.Length);
                outStream.Close();


                // Starts a new process-backed COM object from its CLSID rather than attaching to
                // an Excel instance that is already running.
                Type officeType = Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046"));

                _excelApplication = (Excel._Application)Activator.CreateInstance(officeType);
                _currentWorkbook = null;
                // The third argument opens the file as writable, since LoadData and SaveAs change
                // it.
                _currentWorkbook = _excelApplication.Workbooks.Open(strTempExcelName, _objectMissing,
                    false, _objectMissing, _objectMissing, _objectMissing,
                    _objectMissing, _objectMissing, _objectMissing,
                    _objectMissing, _objectMissing, _objectMissing,
                    _objectMissing, _objectMissing, _objectMissing);
                // Remembers the temp file path, which is also where Close saves the workbook.
                ExcelFileName = strTempExcelName;

                _workbookOpened = true;
            }
            catch (Exception ex)
            {
                // Failures are only logged. The object is still created, so callers must check
                // ExcelFileOpened before calling other methods.
                Logger.WriteLog(ex.ToString(), false);
            }
        }

        /// <summary>
        /// Each row i of summaryGridData pairs with uniqueNames[i], modelSheetsData[i] and
        /// modelSheetsFormat[i], so all four must have at least as many entries as the grid has
        /// rows. Column 4 must hold boxed ints and column 1 strings. The method returns false when
        /// PrepareModelSheet or any GenerateModelSheet call reports failure.
        /// </summary>
        public Boolean LoadData(List<String> uniqueNames,
            Object[,] summaryGridData,
            List<ExcelColumnDescriptor> modelColumns,
            List<Object[,]> modelSheetsData,
            List<string[,]> modelSheetsFormat)
        {
            Boolean returnResult = false;
            _currentWorksheet = null;
            // Looks up the sheet by its name in the template. The lookup throws if the name is
            // missing, and unlike the helper methods that exception is not caught here.
            _currentWorksheet = (Excel._Worksheet)_currentWorkbook.Worksheets[_summarySheetName];

            Excel.Range titleRange = _currentWorksheet.Range[(_currentWorksheet.Cells[1, 1]), (_currentWorksheet.Cells[1, 4])];

            Object[,] titleData = new object[,] { { ApplicationResources.ExcelMainHeader, "", ApplicationResources.ExcelReportDate, null } };
            // Cell D1 gets the current time in the process's current culture, using the full date
            // and time pattern.
            titleData[0, 3] = DateTime.Now.ToString("F");
            titleRange.Value2 = titleData;

            Excel.Range sourcePath = _currentWorksheet.Range[_currentWorksheet.Cells[2, 1], _currentWorksheet.Cells[2, 2]];
            sourcePath.Value2 = new object[,] { { ApplicationResources.ExcelBaselinePath, ApplicationDirectoryManager.Manager.BaselineDirectory } };

            Excel.Range newPath = _currentWorksheet.Range[_currentWorksheet.Cells[3, 1], _currentWorksheet.Cells[3, 2]];
            newPath.Value2 = new object[,] { { ApplicationResources.ExcelNewPath, ApplicationDirectoryManager.Manager.NewDirectory } };

            Excel.Range rangeHeader = _currentWorksheet.Range[(_currentWorksheet.Cells[5, 1]), (_currentWorksheet.Cells[5, 6])];
            rangeHeader.Value2 = new object[,] { { ApplicationResources.ExcelModelFile, 
                ApplicationResources.ExcelRelativePath, 
                ApplicationResources.ExcelBaseLineVersion, 
                ApplicationResources.ExcelNewVersion, 
                ApplicationResources.ExcelDifferences, 
                ApplicationResources.Report } };

            var rowCount = summaryGridData.GetLength(0);
            // The grid is written in one call. With three rows it fills A6:F8.
            Excel.Range rangeData = _currentWorksheet.Range[(_currentWorksheet.Cells[_summaryDataStartRow, 1]), (_currentWorksheet.Cells[_summaryDataStartRow + rowCount - 1, _summaryColumnCount])];
            rangeData.Value2 = summaryGridData;
            for (int i = 0; i < rowCount; i++)
            {
                Excel.Range differenceRange = _currentWorksheet.Cells[_summaryDataStartRow + i, 5];
                // Only the difference cell in column E is highlighted, and only when its count is
                // positive.
                if ((int)(summaryGridData[i, 4]) > 0)
                {
                    differenceRange.Cells.Interior.Color = System.Drawing.Color.MistyRose;
                    differenceRange.Font.Color = System.Drawing.Color.DarkRed;
                }
            }

            for (int i = 0; i < rowCount; i++)
            {
                Excel.Range rangeSummary = _currentWorksheet.Cells[_summaryDataStartRow + i, 6];
                rangeSummary.Value2 = ApplicationResources.Details;
                rangeSummary.Font.Color = System.Drawing.Color.Blue;
                rangeSummary.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                // Builds an in-workbook link to cell A1 of the sheet named uniqueNames[i], with
                // the model name as its screen tip. The link works only because GenerateModelSheet
                // later gives the model sheet exactly that name.
                _currentWorksheet.Hyperlinks.Add(_currentWorksheet.Cells[_summaryDataStartRow + i, 6], "#'" + uniqueNames[i] + "'!A1", Type.Missing, Type.Missing, (summaryGridData[i, 0]));
            }

            // Header text and column widths are set on the template before it is copied, so every
            // model sheet inherits them.
            returnResult = PrepareModelSheet(modelColumns);
            var currentRowIndex = 0;
            var lastModel = false;


            // Reused for every model. Only the second column is overwritten on each pass, and it
            // is written into cells A1:B5 of each model sheet.
            Object[,] modelHeader = new object[5, 2]{
                {ApplicationResources.resPage_Model, null}, 
                {ApplicationResources.ExcelBaselinePath, null},
                {ApplicationResources.ExcelBaseLineVersion, null},
                {ApplicationResources.ExcelNewPath, null},
                {ApplicationResources.ExcelNewVersion, null}
                       };
            Object[,] modelDiffs = new object[1, 2]{
                {ApplicationResources.ExcelDifferences, null}
            };

            while (currentRowIndex < rowCount)
            {
                //insert records in Excel sheet
                modelHeader[0, 1] = summaryGridData[currentRowIndex, 0];
                // Full baseline and new paths are built by combining each directory with the
                // model's relative path from column 1.
                modelHeader[1, 1] = Path.Combine(ApplicationDirectoryManager.Manager.BaselineDirectory, (String)summaryGridData[currentRowIndex, 1]);
                modelHeader[2, 1] = summaryGridData[currentRowIndex, 2];
                modelHeader[3, 1] = Path.Combine(ApplicationDirectoryManager.Manager.NewDirectory, (String)summaryGridData[currentRowIndex, 1]);
                modelHeader[4, 1] = summaryGridData[currentRowIndex, 3];
                modelDiffs[0, 1] = summaryGridData[currentRowIndex, 4];


                // The last model tells GenerateModelSheet to rename the template itself instead of
                // copying it.
                if ((currentRowIndex + 1) >= rowCount)
                {
                    lastModel = true;
                }

                // Stops at the first failing sheet, and LoadData then returns false. Sheets
                // already generated stay in the workbook.
                if (!GenerateModelSheet(uniqueNames[currentRowIndex],
                    modelSheetsData[currentRowIndex],
                   modelSheetsFormat[currentRowIndex],
                    lastModel, modelHeader, modelDiffs))
                {
                    returnResult = false;
                    break;
                }
                currentRowIndex++;
            }

            return returnResult;
        }

        private Boolean PrepareModelSheet(List<ExcelColumnDescriptor> modelColumns)
        {
            var result = true;

            try
            {
                _currentWorksheet = null;
                object[,] headerRange = null;
                // One header row sized to the column list. The loop also sets each column's width,
                // and the row is then written to row 7, just above the model data.
                headerRange = new string[1, modelColumns.Count];

                _currentWorksheet = (Excel._Worksheet)_currentWorkbook.Worksheets[_modelSheetName];

                for (int columnIndex = 0; columnIndex < modelColumns.Count; columnIndex++)
                {
                    headerRange[0, columnIndex] = modelColumns[columnIndex].ColumnHeader;
                    ((Excel.Range)_currentWorksheet.Columns[(columnIndex + 1), Type.Missing]).ColumnWidth = modelColumns[columnIndex].Width;
                }

                ((Excel.Range)_currentWorksheet.Range[(_currentWorksheet.Cells[(_modelDataStartRow - 1), 1]), (_currentWorksheet.Cells[(_modelDataStartRow - 1), modelColumns.Count])]).Value2 = headerRange;
       

                Excel.Range gotoSummaryRange = _currentWorksheet.Cells[1, 3];
                gotoSummaryRange.Value2 = ApplicationResources.Summary;
                gotoSummaryRange.Font.Color = System.Drawing.Color.Blue;
                gotoSummaryRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                // Links cell C1 of the template, and therefore of every copy made from it, back to
                // cell A1 of the Summary sheet.
                _currentWorksheet.Hyperlinks.Add(_currentWorksheet.Cells[1, 3], "#'Summary'!A1", Type.Missing);


                //remove all "XXX" columns
                foreach (Microsoft.Office.Interop.Excel.ListObject list in _currentWorksheet.ListObjects)
                {
                    var listColumns = list.ListColumns;
                    // Columns are collected first and deleted afterwards, so the ListColumns
                    // collection is not changed while it is being enumerated.
                    var columnsRemove = new List<Excel.ListColumn>();
                    if (listColumns.Count > 0)
                    {
                        //collect list of columns to be deleted
                        foreach (Excel.ListColumn column in listColumns)
                        {
                            // The match is case-sensitive and applies to the start of the column
                            // name.
                            if (column.Name.StartsWith("XXX"))
                            {
                                columnsRemove.Add(column);
                            }
                        }

                        //delete unused columns
                        foreach (Excel.ListColumn column in columnsRemove)
                        {
                            column.Delete();
                        }

                    }
                }

                result = true;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex.ToString(), false);
            }
            return result;
        }

        /// <summary>
        /// Each call needs the sheet still named Model. For three models, the first two calls
        /// insert copies before the template, and the third renames the template itself, so it must
        /// come last.
        /// </summary>
        private Boolean GenerateModelSheet(String sheetName, Object[,] modelData, string[,] modelFormat, Boolean lastModel, Object[,] header, Object[,] diffs)
        {
            Boolean returnResult = false;

            try
            {
                _currentWorksheet = null;

                _currentWorksheet = (Excel._Worksheet)_currentWorkbook.Worksheets[_modelSheetName];
                //add worksheet with model data
                if (!lastModel)
                {
                    // The copy is placed before the template and becomes the active sheet, which
                    // is how the next line gets hold of it.
                    _currentWorksheet.Copy(_currentWorksheet, _objectMissing);
                    _currentWorksheet = (Excel._Worksheet)_currentWorkbook.ActiveSheet;
                }
                // Throws if the name is already used by another sheet or breaks Excel's sheet-name
                // rules. The catch below then logs the error and the method returns false.
                _currentWorksheet.Name = sheetName;  //rename worksheet
                // The range is sized from the array. A 10-by-4 array fills A8:D17.
                Excel.Range dataRange = _currentWorksheet.Range[_currentWorksheet.Cells[_modelDataStartRow, 1], 
                    _currentWorksheet.Cells[_modelDataStartRow + modelData.GetLength(0) - 1, 
                    modelData.GetLength(1)]];
                dataRange.Value2 = modelData; //insert data

                // The format array is assigned cell by cell, so it must have the same shape as the
                // data.
                dataRange.NumberFormat = modelFormat; //number format

                // The last data column is treated as a yes/no difference flag. With four columns,
                // index 3 is checked and A to D are highlighted.
                var numberOfColumns = modelData.GetLength(1) - 1;
                //Change the diff row color to red
                for(int i=0; i<modelData.GetLength(0); i++)
                {
                    // The comparison with "Yes" is exact and case-sensitive, and null cells are
                    // skipped.
                    if(!(modelData[i, numberOfColumns] == null) && (modelData[i, numberOfColumns].ToString().Equals("Yes")))
                    {
                        Excel.Range differenceRange = _currentWorksheet.Range[_currentWorksheet.Cells[_modelDataStartRow + i, 1], _currentWorksheet.Cells[_modelDataStartRow + i, numberOfColumns + 1]];
                        differenceRange.Cells.Interior.Color = System.Drawing.Color.MistyRose;
                        differenceRange.Font.Color = System.Drawing.Color.DarkRed;
                    }
                }

                Excel.Range modelHeaderrange = _currentWorksheet.Range[_currentWorksheet.Cells[1, 1], _currentWorksheet.Cells[5, 2]];
                modelHeaderrange.Value2 = header;

                // The difference label and count go in E1 and F1, to the right of the header block
                // and the Summary link in C1.
                Excel.Range diffheaderrange = _currentWorksheet.Range[_currentWorksheet.Cells[1, 5], _currentWorksheet.Cells[1, 6]];
                diffheaderrange.Value2 = diffs;
                returnResult = true;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex.ToString(), false);
            }
            return returnResult;
        }

        /// <summary>
        /// RefreshAll updates the workbook's data connections and pivot tables. Summary and cell
        /// A6, its first data row, are selected before Excel is made visible, so the user starts
        /// there.
        /// </summary>
        public Boolean Display()
        {

            Boolean returnResult = false;
            try
            {

                _currentWorkbook.RefreshAll();

                _currentWorksheet = (Excel._Worksheet)_currentWorkbook.Worksheets[_summarySheetName];
                _currentWorksheet.Activate();

                ((Excel.Range)_currentWorksheet.Range[(_currentWorksheet.Cells[6, 1]), (_currentWorksheet.Cells[6, 1])]).Activate();
                _excelApplication.Visible = true;

                returnResult = true;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex.ToString(), false);
            }
            return returnResult;
        }

        /// <summary>
        /// On failure the workbook and Excel are closed at once, so the object is unusable
        /// afterwards. On success both stay open.
        /// </summary>
        public Boolean SaveAs(String filename)
        {
            try
            {
                _currentWorkbook.SaveAs(filename,Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch (Exception )
            {
                Close();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each part is released independently, and the fields are set to null, so calling Close
        /// again does nothing.
        /// </summary>
        public void Close()
        {
            if(_currentWorkbook != null)
            {
                try
                {
                    // The workbook is saved on close, which writes it back to the temp file, or to
                    // the SaveAs target if SaveAs succeeded.
                    _currentWorkbook.Close(true, _objectMissing, _objectMissing);
                }
                catch(Exception ex)
                {
                    Logger.WriteLog(ex.ToString(), false);
                }
                // The fields are cleared even when closing or quitting throws, so a failed
                // shutdown is not retried.
                _currentWorkbook = null;
            }

            if(_excelApplication != null)
            {
                try
                {
                    _excelApplication.Quit();
                }
                catch(Exception ex)
                {
                    Logger.WriteLog(ex.ToString(), false);
                }
                _excelApplication = null;
            }
            
        }
    }
}
