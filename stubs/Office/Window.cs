// Stand-in for Microsoft.Office.Interop.Excel's Window: a workbook window and its caption.
namespace Microsoft.Office.Interop.Excel
{
    public partial class Window
    {
        public string Caption { get; set; }
    }
}
