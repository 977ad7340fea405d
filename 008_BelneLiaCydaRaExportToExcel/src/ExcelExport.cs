namespace BelneLia.CydaRa.ExportToExcel
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Input;
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// The export dialog (ExcelExport.xaml): shows the preferences of its view model and exports.
    /// </summary>
    public partial class ExcelExport : Window, IDisposable
    {
        public ExcelExport(Export2DTemplate template, List<ExportTable> tables, int simProcessId, string simProcessName,
                           string casePath, string title = "")
        {
            InitializeComponent();
            Vm = new ExcelExportViewModel(tables, casePath);
            DataContext = Vm;
            Title = title;
        }

        public ExcelExportViewModel Vm { get; private set; }

        public void Dispose()
        {
            DataContext = null;
        }
    }

    /// <summary>
    /// Export preferences: where the first table goes, how tables share sheets, and formatting.
    /// </summary>
    public class ExportPreferences
    {
        public ExportPreferences()
        {
            TopLeftRow = 1;
            TopLeftCol = 1;
        }

        public bool PutAllTablesOnOneSheet { get; set; }
        public TableStackOrientation TableStackOrientation { get; set; }
        public int SpaceBetweenTables { get; set; }
        public string TableFormat { get; set; }
        public int TopLeftRow { get; set; }
        public int TopLeftCol { get; set; }
        public bool AutoFitColumns { get; set; }
        public bool ExportAswLinkInfoWithTables { get; set; }
    }

    public class ExcelExportViewModel
    {
        private readonly List<ExportTable> _tables;

        public ExcelExportViewModel(List<ExportTable> tables, string casePath)
        {
            _tables = tables;
            CasePath = casePath;
            Prefs = new ExportPreferences();
            ExportToExcelWb = new ExportCommand(ExportToNewWorkbook);
        }

        public string CasePath { get; private set; }
        public IList<ExportTable> Tables { get { return _tables; } }
        public ExportPreferences Prefs { get; private set; }
        public ICommand ExportToExcelWb { get; private set; }

        /// <summary>
        /// Starts Excel, writes every table into a new workbook as the preferences say (one sheet
        /// each, or stacked on the first sheet), and shows Excel.
        /// </summary>
        private void ExportToNewWorkbook()
        {
            var app = new Excel.Application();
            Global.XLVersion = double.Parse(app.Version, System.Globalization.CultureInfo.InvariantCulture);
            Excel.Workbook wb = app.Workbooks.Add();
            Excel.Worksheet ws = null;
            int row = Prefs.TopLeftRow, col = Prefs.TopLeftCol;
            foreach (ExportTable table in _tables)
            {
                if (ws == null || !Prefs.PutAllTablesOnOneSheet)
                {
                    ws = ws == null ? wb.Worksheets[1] : wb.Worksheets.Add(After: ws);
                    ws.Name = table.Name;
                    row = Prefs.TopLeftRow;
                    col = Prefs.TopLeftCol;
                }
                int rows = table.Values.GetLength(0), cols = table.Values.GetLength(1);
                for (int r = 0; r < rows; r++)
                {
                    for (int c = 0; c < cols; c++)
                    {
                        Excel.Range cell = ws.Cells[row + r, col + c];
                        cell.Value2 = table.Values[r, c];
                        int pr = r - table.FirstRecordRow, pc = c - table.FirstRecordColumn;
                        if (Prefs.ExportAswLinkInfoWithTables && pr >= 0 && pc >= 0 && table.Paths != null
                            && pr < table.Paths.GetLength(0) && pc < table.Paths.GetLength(1) && table.Paths[pr, pc] != null)
                        {
                            cell.AddComment(table.Paths[pr, pc]);
                        }
                    }
                }
                if (!string.IsNullOrEmpty(Prefs.TableFormat))
                {
                    Excel.Range range = ws.get_Range(ws.Cells[row, col], ws.Cells[row + rows - 1, col + cols - 1]);
                    ws.ListObjects.Add(Excel.XlListObjectSourceType.xlSrcRange, range, Type.Missing, Excel.XlYesNoGuess.xlYes).TableStyle = Prefs.TableFormat;
                }
                if (Prefs.AutoFitColumns)
                {
                    ws.Columns.AutoFit();
                }
                if (Prefs.TableStackOrientation == TableStackOrientation.StackVertical)
                    row += rows + Prefs.SpaceBetweenTables;
                else
                    col += cols + Prefs.SpaceBetweenTables;
            }
            app.Visible = true;
        }

        private class ExportCommand : ICommand
        {
            private readonly Action _execute;
            public ExportCommand(Action execute) { _execute = execute; }
            public event EventHandler CanExecuteChanged { add { } remove { } }
            public bool CanExecute(object parameter) { return true; }
            public void Execute(object parameter) { _execute(); }
        }
    }
}
