// Stand-in for the Microsoft.Office.Interop.Excel Workbook members that name and place it: Name, Path, Sheets.
namespace Microsoft.Office.Interop.Excel
{
    public partial class Workbook
    {
        /// <summary>The file name, or "BookN" for a workbook never saved.</summary>
        public string Name
        {
            get { return string.IsNullOrEmpty(FullName) ? "Book" + (Application.Workbooks.IndexOf(this) + 1) : System.IO.Path.GetFileName(FullName); }
        }

        /// <summary>The folder of the file; empty for a workbook never saved.</summary>
        public string Path
        {
            get { return string.IsNullOrEmpty(FullName) ? string.Empty : System.IO.Path.GetDirectoryName(FullName); }
        }

        public Sheets Sheets { get { return Worksheets; } }
    }

    public partial class Sheets
    {
        public Worksheet Add(object Before, object After, object Count, object Type)
        {
            return Add(Before, After);
        }
    }
}
