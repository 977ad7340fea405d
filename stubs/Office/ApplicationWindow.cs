// Stand-in for Microsoft.Office.Interop.Excel's Application.ActiveWindow and DisplayFormulaBar, and the
// display options of a Window.
namespace Microsoft.Office.Interop.Excel
{
    public partial class Application
    {
        private readonly Window _activeWindow = new Window();

        public Window ActiveWindow { get { return _activeWindow; } }
        public bool DisplayFormulaBar { get; set; } = true;
    }

    public partial class Window
    {
        public bool DisplayGridlines { get; set; } = true;
        public bool DisplayHeadings { get; set; } = true;
        public bool DisplayFormulas { get; set; }
        public bool DisplayWorkbookTabs { get; set; } = true;
    }
}
