// Stand-in for Microsoft.Office.Interop.Excel's XlWindowState and the application window state set through it.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlWindowState
    {
        xlNormal = -4143,
        xlMaximized = -4137,
        xlMinimized = -4140
    }

    public partial class Application
    {
        public XlWindowState WindowState { get; set; } = XlWindowState.xlNormal;
    }
}
