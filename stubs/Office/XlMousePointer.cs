// Stand-in for Microsoft.Office.Interop.Excel's XlMousePointer and the application's Cursor.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlMousePointer
    {
        xlDefault = -4143,
        xlNorthwestArrow = 1,
        xlWait = 2,
        xlIBeam = 3
    }

    public partial class Application
    {
        public XlMousePointer Cursor { get; set; } = XlMousePointer.xlDefault;
    }
}
