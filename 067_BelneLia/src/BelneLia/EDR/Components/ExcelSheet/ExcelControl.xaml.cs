/*
 * Hosts an Excel workbook in a WPF control, preparing the file through Excel automation before a
 * browser element displays it. Load takes one of two paths. With no sheet name it runs the
 * workbook's UpdateSheetValues macro on every sheet to export text files, then closes Excel. With
 * a sheet name it opens the workbook, reads cell comments into CommentList, asks the two supplied
 * callbacks for values and units, writes them to ResultFileName and lets the macro fill the sheet.
 * In that view path the workbook and its Application stay open, their sheet events are forwarded
 * as control events, and Close shuts them down.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Threading;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using ExcelSheetStrings = BelneLia.EDR.Resources.Localization.ExcelSheet;
using ExcelApp = Microsoft.Office.Interop.Excel;
using Forms = System.Windows.Forms;
using MsExcel = Microsoft.Office.Interop.Excel;

namespace BelneLia.EDR.Components.ExcelSheet
{
    public partial class ExcelControl : UserControl
    {
        /// <summary>
        /// Raised from the viewed sheet's SelectionChange, passing Excel's selected range through
        /// unchanged.
        /// </summary>
        public event EventHandler<RangeSelectionChangedEventArgs> RangeSelectionChanged;

        /// <summary>
        /// Raised from the viewed sheet's Change, so it only fires for edits made after
        /// ModifyViewFile attached the handler.
        /// </summary>
        public event EventHandler<DataChangedEventArgs> CellDataChanged;

        public event EventHandler ExcelLoaded;

        /// <summary>
        /// Raised by the commit button with null event arguments, so handlers must not read the
        /// arguments.
        /// </summary>
        public event EventHandler CommitDesign;

        public string FileName { get; private set; }

        /// <summary>
        /// Path of the address/comment text file derived from FileName in GetCommentList; it stays
        /// null until a view-mode load.
        /// </summary>
        public string CommentFileName { get; private set; }

        /// <summary>
        /// Path that FillSheetValues writes the tagged value blocks to before the UpdateSheetValues
        /// macro reads it back.
        /// </summary>
        public string ResultFileName { get; private set; }

        public Dictionary<string, List<CellInfo>> CommentLists
        {
            get { return _CommentLists; }
        }

        public List<CellInfo> CommentList
        {
            get { return _CommentList; }
        }

        /// <summary>
        /// These three tags open each block in the result file: a tag line, then the cell address,
        /// then one or more value lines. The H and V variants mark multi-value blocks.
        /// </summary>
        private static readonly string CellValueTag = "<Cell>";
        private static readonly string CellValueHTag = "<Cell H>";
        private static readonly string CellValueVTag = "<Cell V>";

        /// <summary>
        /// Callbacks supplied by Load: the first maps a cell comment to its values, the second maps
        /// a comment and a starting unit string to a unit.
        /// </summary>
        private Func<string, List<string>> _GetCellValueByComment;
        private Func<string, string, string> _GetCellUnitByComment;

        private MsExcel.Application _xlApp;
        private MsExcel.Application _TempExcelApp = new MsExcel.Application();
        private string _SheetName = string.Empty;
        private Dictionary<string, MsExcel.Range> _UnitRangeList;
        private bool _IsViewMode = true;
        private bool _HasCopyAction = false;
        /// <summary>
        /// Appended to each exported text file name in design mode, before the .txt extension.
        /// </summary>
        private string _FileSuffix = string.Empty;

        public ExcelControl()
        {
            // Everything is nulled before InitializeComponent, so a control that is never loaded
            // reports null for its file names and workbook objects.
            this.Sheet = null;
            this.Sheets = null;
            this.WorkBook = null;
            this.ResultFileName = null;
            this.CommentFileName = null;
            this.FileName = null;
            InitializeComponent();
        }

        public void Refresh()
        {
        }

        void Sheet_Change(MsExcel.Range Target)
        {
            if (CellDataChanged != null)
            {
                CellDataChanged(this, new DataChangedEventArgs() { Range = Target });
            }
        }

        void Sheet_SelectionChange(MsExcel.Range Target)
        {
            if (RangeSelectionChanged != null)
            {
                RangeSelectionChanged(this, new RangeSelectionChangedEventArgs() { RangeSelection = Target });
            }
        }

        /// <summary>
        /// The sheet is shown once the browser has loaded it.
        /// </summary>
        private void Browser_Navigated(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            SetBrowserVisible(true);
        }

        public void SetBrowserVisible(bool isVisible)
        {
            browser.Visibility = isVisible ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// Load file and update values
        /// </summary>
        /// <param name="fileName">View Sheet file for viewing</param>
        public void Load(string fileName, string resultFileName, bool hasCopyAction, Func<string, List<string>> getCellValueByComment, Func<string, string, string> getCellUnitByComment,
                         string sheetName = null, MsExcel.Application xlApp = null, string viewSheetFolder = "", string fileSuffix = "")
        {
            // All callbacks and flags are stored before either branch runs, because ModifyViewFile
            // and FillSheetValues read them from fields rather than parameters.
            this.FileName = fileName;
            this.ResultFileName = resultFileName;
            this._HasCopyAction = hasCopyAction;
            this._GetCellValueByComment = getCellValueByComment;
            this._GetCellUnitByComment = getCellUnitByComment;
            this._FileSuffix = fileSuffix;

            // An empty or null sheet name selects design mode: every sheet is exported and Excel
            // is closed, so WorkBook, Sheets and Sheet stay null afterwards.
            if (string.IsNullOrEmpty(sheetName))
            {
                this._IsViewMode = false;
                this.ModifyDesignFile(viewSheetFolder);
            }
            else
            {
                this._SheetName = sheetName;
                // rpDesign is a WPF element, so it must be changed on the UI thread; Load may be
                // called from a worker thread, hence the dispatcher check.
                if (System.Windows.Application.Current.Dispatcher.CheckAccess())
                {
                    rpDesign.Visibility = Visibility.Collapsed;
                }
                else
                {
                    System.Windows.Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(
                                                                                                                delegate()
                                                                                                                {
                                                                                                                    rpDesign.Visibility = Visibility.Collapsed;
                                                                                                                })); 
                }
                this.ModifyViewFile();
            }

            // Dispatcher.Invoke blocks until navigation has started. It runs after the workbook
            // was saved, so the browser loads the file as saved on disk.
            System.Windows.Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(
                                                                                                        delegate()
                                                                                                        {
                                                                                                            browser.Navigate(fileName);
                                                                                                        }));
        }

        private void ModifyViewFile()
        {
            MsExcel.Application xlappTemp = new MsExcel.Application();
            {
                xlappTemp.ScreenUpdating = false;

                MsExcel.Workbooks wbsTemp = null;
                MsExcel.Workbook wbTemp = null;
                xlappTemp.DisplayFormulaBar = false;
                MsExcel.Worksheet wsTemp = null;
                List<MsExcel.Worksheet> hiddenSheets = new List<MsExcel.Worksheet>();

                wbsTemp = xlappTemp.Workbooks;

                // The workbook is opened in a fresh, separate Excel instance; ActiveWorkbook is
                // taken as the one just opened.
                wbsTemp.Open(FileName);
                wbTemp = xlappTemp.ActiveWorkbook;

                this.WorkBook = wbTemp;
                this.Sheets = WorkBook.Sheets;

                // Only with a copy action are the other sheets hidden, leaving the named sheet as
                // the only visible one with gridlines, headings, formulas and tabs switched off.
                if (this._HasCopyAction)
                {
                    hiddenSheets.Clear();
                    try
                    {
                        for (int sheetIndex = 1; sheetIndex <= wbTemp.Sheets.Count; sheetIndex++)
                        {
                            wsTemp = wbTemp.Sheets[sheetIndex];

                            if (wsTemp.Name != _SheetName)
                            {
                                hiddenSheets.Add(wsTemp);
                            }
                            else
                            {
                                wsTemp.Select(Type.Missing);
                                wsTemp.Activate();
                                xlappTemp.ActiveWindow.DisplayGridlines = false;
                                xlappTemp.ActiveWindow.DisplayHeadings = false;
                                xlappTemp.ActiveWindow.DisplayFormulas = false;
                                xlappTemp.ActiveWindow.DisplayWorkbookTabs = false;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorReporter.ReportError(ExcelSheetStrings.er_Error3, ErrorLevel.Critical, ex.Message, false, true, true);
                    }
                    // Hiding happens after the loop, so any sheets collected before an exception
                    // are still hidden.
                    foreach (MsExcel.Worksheet hiddenSheet in hiddenSheets)
                    {
                        hiddenSheet.Visible = MsExcel.XlSheetVisibility.xlSheetHidden;
                    }

                }

                // Order matters: FillSheetValues iterates the comment list that GetCommentList has
                // just built.
                GetCommentList(xlappTemp);
                FillSheetValues(xlappTemp);

                // Change and SelectionChange are attached after the fill, so the values written by
                // the macro raise no events here. The workbook stays open until Close, which also
                // quits this instance's Application.
                this._xlApp = xlappTemp;
                // The sheet is looked up by name, so _SheetName must match an existing sheet or
                // get_Item fails.
                this.Sheet = (MsExcel.Worksheet)Sheets.get_Item(this._SheetName);
                this.Sheet.Change += Sheet_Change;
                this.Sheet.SelectionChange += Sheet_SelectionChange;

                // Saving here writes the filled values to FileName, which is the file the browser
                // then displays.
                wbTemp.Save();
                xlappTemp.ScreenUpdating = true;
            }
        }

        private void ModifyDesignFile(string viewSheetFolder)
        {
            // Design mode uses its own Excel instance, which is quit at the end, so nothing from
            // it outlives this method.
            MsExcel.Application xlappTemp = new MsExcel.Application();

            MsExcel.Workbook wbTemp = null;
            MsExcel.Worksheet wsTemp = null;

            List<MsExcel.Worksheet> hiddenSheets = new List<MsExcel.Worksheet>();

            xlappTemp.Workbooks.Open(FileName);
            wbTemp = xlappTemp.ActiveWorkbook;

            // Strips the folder and the last extension, e.g. "C:\d\Report.v1.xls" becomes
            // "Report.v1"; a name with no dot makes Remove fail.
            string excelFileName = FileName.Substring(FileName.LastIndexOf("\\") + 1);
            excelFileName = excelFileName.Remove(excelFileName.LastIndexOf("."));

            string sheetName;
            string viewFilePath;

            // Excel sheet collections are 1-based. A failure on one sheet is reported and the loop
            // moves on to the next.
            for (int sheetIndex = 1; sheetIndex <= wbTemp.Sheets.Count; sheetIndex++)
            {
                wsTemp = wbTemp.Sheets[sheetIndex];
                sheetName = wsTemp.Name.ToString();

                try
                {
                    // Prepare worksheet
                    wsTemp.Select(Type.Missing);
                    wsTemp.Activate();

                    // E.g. folder "D:\v", file "Report", sheet "Sheet1", suffix "_a" gives
                    // "D:\v\Report-Sheet1_a.txt".
                    viewFilePath = viewSheetFolder + "\\" + excelFileName + "-" + sheetName + this._FileSuffix + ".txt";
                    xlappTemp.Run("UpdateSheetValues", sheetName, viewFilePath);
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportError(ExcelSheetStrings.er_Error4, ErrorLevel.Critical, ex.Message, false, true, true);
                }
            }

            // The first sheet is selected before saving so the stored workbook reopens on it
            // rather than on the last sheet processed.
            wbTemp.Sheets[1].Select();
            wbTemp.Save();
            wbTemp.Close();

            xlappTemp.Quit();
        }

        private void GetCommentList(MsExcel.Application xlApp)
        {
            // E.g. "C:\d\Report.xls" gives "C:\d\Report_Comment.txt"; FileName must contain a dot.
            CommentFileName = FileName.Remove(FileName.LastIndexOf('.')) + "_Comment.txt";

            // An existing comment file is reused as is; the macro only generates one when it is
            // missing.
            if (!System.IO.File.Exists(CommentFileName))
            {
                xlApp.Run("GenerateCommentFile", _SheetName, CommentFileName, true);
            }

            string[] commentStrs = System.IO.File.ReadAllLines(CommentFileName);
            // Lines come in pairs, an address line then a comment line, starting at index 0. The
            // loop runs while index < Length, so with 5 lines it reads pairs (0,1) and (2,3)
            // and drops line 4. A lone trailing address is skipped, and with an even count
            // every pair is read.
            for (int index = 1; index < commentStrs.Length; index += 2)
            {
                // Entries are added to the existing list and nothing here clears it. The "$" signs
                // are removed so "$B$3" is stored as "B3".
                _CommentList.Add(new CellInfo()
                    {
                        Address = commentStrs[index - 1].Replace("$", ""),
                        Comment = commentStrs[index]
                    });
            }
        }

        /// <summary>
        /// Update content in view mode
        /// </summary>
        /// <param name="xlApp">Application</param>
        private void FillSheetValues(MsExcel.Application xlApp)
        {
            List<string> toFillStrings = new List<string>();

            string cellUnit;
            List<string> cellStrs = null;

            // Each comment must have at least 17 characters: index 16 decides unit versus data
            // cell, and index 15 decides horizontal versus vertical layout.
            foreach (var cell in _CommentList)
            {
                if (cell.Comment[16] == 'U') // Unit cell
                {
                    cellUnit = string.Empty;
                    // The unit callback starts from an empty string; an empty or null result
                    // writes no block, leaving the cell as it is.
                    cellUnit = _GetCellUnitByComment(cell.Comment, cellUnit);

                    if (!string.IsNullOrEmpty(cellUnit))
                    {
                        toFillStrings.Add(CellValueTag);
                        toFillStrings.Add(cell.Address);
                        toFillStrings.Add(cellUnit);
                    }
                }
                else // Data cell
                {
                    cellStrs = _GetCellValueByComment(cell.Comment);

                    // A single value always gets the plain tag. E.g. three values with 'H' at
                    // index 15 write "<Cell H>", the address, then three value lines.
                    if (cellStrs != null && cellStrs.Count != 0)
                    {
                        toFillStrings.Add(cellStrs.Count == 1 ? CellValueTag : (cell.Comment[15] == 'H' ? CellValueHTag : CellValueVTag));
                        toFillStrings.Add(cell.Address);
                        toFillStrings.AddRange(cellStrs);
                    }
                }
            }

            // The whole file is rewritten each call, then the macro reads it and fills the viewed
            // sheet.
            System.IO.File.WriteAllLines(ResultFileName, toFillStrings);
            xlApp.Run("UpdateSheetValues", this._SheetName, ResultFileName);
        }

        public void AddUnitListToCell(string type, object cell)
        {
            // Passes the unit range table and the cell, cast to a Range, to the helper; a
            // non-Range object becomes null through the as cast.
            ExcelControlHelper.InsertUnitListToCell(type, cell as MsExcel.Range, _UnitRangeList);
        }

        public void Close()
        {
            try
            {
                // The workbook is closed and released before the Application is quit. The browser
                // is disposed and set to null, so it cannot be used after Close.
                WorkBook.Close();
                Marshal.ReleaseComObject(WorkBook);
                if (_xlApp != null)
                {
                    _xlApp.Quit();
                    Marshal.ReleaseComObject(_xlApp);
                    _xlApp = null;
                }
                this.browser.Dispose();
                this.browser = null;
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                ErrorReporter.ReportError(ExcelSheetStrings.er_Error5, ErrorLevel.Critical, ex.Message, false, true, true);
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportError(ExcelSheetStrings.er_Error5, ErrorLevel.Critical, ex.Message, false, true, true);
            }
        }

        public void Save()
        {
            // WorkBook is only set by a view-mode load, so this does nothing in design mode or
            // before Load.
            if (WorkBook != null)
            {
                WorkBook.Save();
            }
        }

        public MsExcel.Workbook WorkBook { get; private set; }

        public MsExcel.Sheets Sheets { get; private set; }

        public MsExcel.Worksheet Sheet { get; private set; }

        private void btnCommitDesign_Click(object sender, RoutedEventArgs e)
        {
            if (CommitDesign != null)
            {
                CommitDesign(this, null);
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Prints the viewed sheet through Excel; Sheet is only set after a view-mode load.
            Sheet.PrintOutEx();
        }

        private void btnSaveAs_Click(object sender, RoutedEventArgs e)
        {
            Forms.SaveFileDialog sfd = new Forms.SaveFileDialog();
            sfd.DefaultExt = "xls";
            sfd.Filter = "Excel 2003 File(*.xls)|*.xls|CSV file(*.csv)|*.csv|Text file(*.txt)|*.txt";

            if (sfd.ShowDialog() == Forms.DialogResult.OK)
            {
                try
                {
                    // Only the chosen path is passed to SaveAs. Any exception is swallowed, so a
                    // failed save shows no message.
                    Sheet.SaveAs(sfd.FileName);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// _CommentList holds the address/comment pairs for the viewed sheet, filled by
        /// GetCommentList and read by FillSheetValues.
        /// </summary>
        private readonly Dictionary<string, List<CellInfo>> _CommentLists = new Dictionary<string, List<CellInfo>>();
        private readonly List<CellInfo> _CommentList = new List<CellInfo>();
    }

    public class RangeSelectionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The Excel range selected at the time of the event, as handed over by SelectionChange.
        /// </summary>
        public MsExcel.Range RangeSelection { get; set; }
    }

    public class DataChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The Excel range whose contents changed, as handed over by the sheet's Change event.
        /// </summary>
        public MsExcel.Range Range { get; set; }
    }
}
