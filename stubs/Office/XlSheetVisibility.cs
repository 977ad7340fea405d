// Stand-in for Microsoft.Office.Interop.Excel's XlSheetVisibility and the sheet members that use it:
// a sheet's visibility and deleting a sheet from its workbook.
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetVisibility
    {
        xlSheetVisible = -1,
        xlSheetHidden = 0,
        xlSheetVeryHidden = 2
    }

    public partial class Worksheet
    {
        public XlSheetVisibility Visible { get; set; } = XlSheetVisibility.xlSheetVisible;

        public void Delete()
        {
            foreach (Workbook wb in Application.Instances.SelectMany(a => a.Workbooks))
                wb.Worksheets.Remove(this);
        }
    }

    public partial class Workbook
    {
        /// <summary>Saving keeps everything in memory; the workbook only counts as saved.</summary>
        public bool Saved { get; set; }

        public void Save()
        {
            if (Application.OnWorkbookBeforeSave(this, false))
                return;
            Saved = true;
        }
    }
}
