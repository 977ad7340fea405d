namespace BelneLia.PME.ExcelAddin
{
    using System;
    using System.IO;
    using System.Linq;
    using Excel = Microsoft.Office.Interop.Excel;

    public static partial class Utils
    {
        /// <summary>
        /// The range of a full address ("[Book1]Sheet1!$A$1", "Sheet1!A1:B2" or a local address
        /// on the active sheet), or null when it names no range.
        /// </summary>
        public static Excel.Range GetRangeFromFullAddress(string fullAddress)
        {
            return RangeReference.GetRange(fullAddress);
        }

        /// <summary>
        /// True when the earlier add-in of that file name is loaded in Excel.
        /// </summary>
        public static bool CheckPastAddin(string addinFileName)
        {
            Excel.Application xlApp = RangeReference.ExcelApplication;
            return xlApp != null && xlApp.Workbooks.Any(wb => string.Equals(Path.GetFileName(wb.Name), addinFileName, StringComparison.OrdinalIgnoreCase));
        }
    }
}
