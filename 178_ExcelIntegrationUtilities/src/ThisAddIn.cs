using Microsoft.Office.Tools.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelIntegrationUtilities
{
    /// <summary>
    /// The add-in Excel loads (through the Office tools runtime): it keeps the Excel application and
    /// the runtime's factory, through which the ribbon is made.
    /// </summary>
    public sealed partial class ThisAddIn
    {
        internal Excel.Application Application { get; private set; }

        public ThisAddIn(ApplicationFactory factory, Excel.Application application)
        {
            Application = application;
            Globals.Factory = factory;
            Globals.ThisAddIn = this;
        }
    }
}
