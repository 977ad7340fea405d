// Stand-in for Microsoft.Office.Interop.Excel's application events (AppEvents_Event) and their delegates.
// The stand-in raises WorkbookOpen and WorkbookActivate when a workbook is opened and WorkbookBeforeSave
// when one is saved; nothing here raises the others (no user works in a window).
namespace Microsoft.Office.Interop.Excel
{
    public delegate void AppEvents_NewWorkbookEventHandler(Workbook Wb);
    public delegate void AppEvents_SheetChangeEventHandler(object Sh, Range Target);
    public delegate void AppEvents_WindowActivateEventHandler(Workbook Wb, Window Wn);
    public delegate void AppEvents_WindowDeactivateEventHandler(Workbook Wb, Window Wn);
    public delegate void AppEvents_WorkbookActivateEventHandler(Workbook Wb);
    public delegate void AppEvents_WorkbookBeforeCloseEventHandler(Workbook Wb, ref bool Cancel);
    public delegate void AppEvents_WorkbookBeforeSaveEventHandler(Workbook Wb, bool SaveAsUI, ref bool Cancel);
    public delegate void AppEvents_WorkbookOpenEventHandler(Workbook Wb);

    public partial class Application
    {
        public event AppEvents_NewWorkbookEventHandler NewWorkbook;
        public event AppEvents_SheetChangeEventHandler SheetChange;
        public event AppEvents_WindowActivateEventHandler WindowActivate;
        public event AppEvents_WindowDeactivateEventHandler WindowDeactivate;
        public event AppEvents_WorkbookActivateEventHandler WorkbookActivate;
        public event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;
        public event AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave;
        public event AppEvents_WorkbookOpenEventHandler WorkbookOpen;

        internal void OnWorkbookOpen(Workbook wb)
        {
            ActiveWorkbook = wb;
            WorkbookOpen?.Invoke(wb);
            WorkbookActivate?.Invoke(wb);
        }

        internal bool OnWorkbookBeforeSave(Workbook wb, bool saveAsUI)
        {
            bool cancel = false;
            WorkbookBeforeSave?.Invoke(wb, saveAsUI, ref cancel);
            return cancel;
        }
    }
}
