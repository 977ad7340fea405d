// Stand-in for Microsoft.Office.Interop.Excel Workbook.SaveCopyAs: writes a copy file listing the
// workbook's sheets (the in-memory workbook has no file format), leaving the workbook's own name as it is.
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public partial class Workbook
    {
        public void SaveCopyAs(object Filename)
        {
            File.WriteAllLines((string)Filename, Worksheets.Select(ws => ws.Name));
        }
    }
}
