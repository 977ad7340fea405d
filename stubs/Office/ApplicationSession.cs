// Stand-in for the Microsoft.Office.Interop.Excel Application members an add-in reads and sets while it
// runs: the active workbook and selection, alerts, caption, status bar, recalculation and macros.
// The stand-in holds no VBA project, so running a macro fails as in Excel when the macro is not loaded.
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public partial interface _Application
    {
        object Run(object Macro, params object[] Args);
    }

    public partial class Application
    {
        private Workbook _activeWorkbook;

        /// <summary>The workbook last opened or activated, else the newest one.</summary>
        public Workbook ActiveWorkbook
        {
            get { return _activeWorkbook != null && Workbooks.Contains(_activeWorkbook) ? _activeWorkbook : Workbooks.LastOrDefault(); }
            internal set { _activeWorkbook = value; }
        }

        private object _selection;

        /// <summary>The selected range (set by Range.Select), else, as in Excel, the active sheet's first cell; as Excel's late-bound Selection.</summary>
        public dynamic Selection
        {
            get { var sheet = ActiveSheet as Worksheet; return _selection ?? (sheet == null ? null : sheet.Cells[1, 1]); }
            set { _selection = value; }
        }

        public bool DisplayAlerts { get; set; } = true;
        public string Caption { get; set; } = "Microsoft Excel";
        public object StatusBar { get; set; }
        public bool UserControl { get; set; } = true;
        public int Hwnd { get { return 0; } }

        /// <summary>The number of full recalculations asked for; the stand-in holds values, not formulas.</summary>
        public int FullRebuildCount { get; private set; }

        public void CalculateFullRebuild()
        {
            FullRebuildCount++;
        }

        public object Run(object Macro, params object[] Args)
        {
            throw new COMException("Cannot run the macro '" + Macro + "'. The macro may not be available in this workbook.");
        }
    }
}
