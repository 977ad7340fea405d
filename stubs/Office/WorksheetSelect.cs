// Stand-in for Microsoft.Office.Interop.Excel's Worksheet.Select: the sheet becomes the active one.
namespace Microsoft.Office.Interop.Excel
{
    public partial class Worksheet
    {
        public void Select(object Replace = null)
        {
            Activate();
        }
    }
}
