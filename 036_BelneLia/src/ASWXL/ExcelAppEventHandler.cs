using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Hooks the Excel application's events for the add-in and hands each to Global.Application
    /// (workbooks opened, activated, saved and closed, sheets changed, windows activated).
    /// </summary>
    public class ExcelAppEventHandler
    {
        private static ExcelAppEventHandler _instance;
        private Excel.Application _xlApp;

        private ExcelAppEventHandler()
        {
        }

        public static ExcelAppEventHandler GetInstance()
        {
            if (_instance == null)
                _instance = new ExcelAppEventHandler();
            return _instance;
        }

        /// <summary>Hooks the events of xlApp (nothing when it is null); a second call first unhooks the first.</summary>
        public void ConnectEvents(Excel.Application xlApp)
        {
            DisconnectEvents();
            _xlApp = xlApp;
            if (_xlApp == null)
                return;
            _xlApp.WorkbookOpen += WorkbookOpen;
            _xlApp.NewWorkbook += WorkbookOpen;
            _xlApp.WorkbookActivate += WorkbookActivate;
            _xlApp.WorkbookBeforeClose += WorkbookBeforeClose;
            _xlApp.WorkbookBeforeSave += WorkbookBeforeSave;
            _xlApp.SheetChange += SheetChange;
            _xlApp.WindowActivate += WindowActivate;
            _xlApp.WindowDeactivate += WindowDeactivate;
        }

        public void DisconnectEvents()
        {
            if (_xlApp == null)
                return;
            _xlApp.WorkbookOpen -= WorkbookOpen;
            _xlApp.NewWorkbook -= WorkbookOpen;
            _xlApp.WorkbookActivate -= WorkbookActivate;
            _xlApp.WorkbookBeforeClose -= WorkbookBeforeClose;
            _xlApp.WorkbookBeforeSave -= WorkbookBeforeSave;
            _xlApp.SheetChange -= SheetChange;
            _xlApp.WindowActivate -= WindowActivate;
            _xlApp.WindowDeactivate -= WindowDeactivate;
            _xlApp = null;
        }

        private void WorkbookOpen(Excel.Workbook wb) { Global.Application.OnOpenASWWorkbook(wb); }
        private void WorkbookActivate(Excel.Workbook wb) { Global.Application.OnExcelWorkbookActivate(wb); }
        private void WorkbookBeforeClose(Excel.Workbook wb, ref bool cancel) { Global.Application.OnExcelWorkbookBeforeClose(wb.Name, ref cancel); }
        private void WorkbookBeforeSave(Excel.Workbook wb, bool saveAsUI, ref bool cancel) { Global.Application.OnExcelWorkbookBeforeSave(wb, saveAsUI, ref cancel); }
        private void SheetChange(object sh, Excel.Range target) { Global.Application.OnExcelSheetChange(sh, target); }
        private void WindowActivate(Excel.Workbook wb, Excel.Window wn) { Global.Application.OnExcelWindowActivate(wb, wn); }
        private void WindowDeactivate(Excel.Workbook wb, Excel.Window wn) { Global.Application.OnExcelWindowDeactivate(wb, wn); }
    }
}
