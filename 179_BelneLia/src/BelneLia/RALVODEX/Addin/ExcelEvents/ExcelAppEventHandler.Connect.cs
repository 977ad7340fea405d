using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.RALVODEX.Addin.ExcelEvents
{
    public partial class ExcelAppEventHandler
    {
        /// <summary>
        /// Hooks the handlers to the Excel application's events and records the workbooks already
        /// open, each with prompt id 0.
        /// </summary>
        public void ConnectEvents(Excel.Application xlApp)
        {
            if (xlApp == null)
                return;
            DisconnectEvents();
            _xlApp = xlApp;
            _xlApp.NewWorkbook += NewWorkbook;
            _xlApp.WorkbookOpen += WorkbookOpen;
            _xlApp.WorkbookActivate += WorkbookActivate;
            _xlApp.SheetChange += SheetChange;
            _xlApp.WorkbookBeforeSave += WorkbookBeforeSave;
            _xlApp.WorkbookBeforeClose += WorkbookBeforeClose;
            _xlApp.WindowActivate += WindowActivate;
            _xlApp.WindowDeactivate += WindowDeactivate;
            UpdateWbList();
        }

        /// <summary>Unhooks every handler from the application connected last.</summary>
        public void DisconnectEvents()
        {
            if (_xlApp == null)
                return;
            _xlApp.NewWorkbook -= NewWorkbook;
            _xlApp.WorkbookOpen -= WorkbookOpen;
            _xlApp.WorkbookActivate -= WorkbookActivate;
            _xlApp.SheetChange -= SheetChange;
            _xlApp.WorkbookBeforeSave -= WorkbookBeforeSave;
            _xlApp.WorkbookBeforeClose -= WorkbookBeforeClose;
            _xlApp.WindowActivate -= WindowActivate;
            _xlApp.WindowDeactivate -= WindowDeactivate;
            _xlApp = null;
        }
    }
}
