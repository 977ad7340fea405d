using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Xml.Serialization;
using System.IO.Compression;

namespace BelneLia.RALVODEX.Addin.WorkbookData
{
    [Serializable]
    public class FileInformation
    {
        public string Name { get; set; }
        public long Size { get; set; }
        public DateTime LastWriteTime { get; set; }
        public byte[] Bytes { get; set; }
    }

    /// <summary>
    /// Finds, reads, writes and formats the workbook-level cell named "pkgname" that holds the
    /// property package name.
    /// </summary>
    public static class PackageRangeManager
    {
        #region Public Methods

        /// <summary>
        /// This method is to update the format of the worksheet containing the package range
        /// </summary>
        /// <param name="wb"></param>
        /// <param name="formatComplete"></param>
        public static void SetPackageFormat(Excel.Workbook wb, bool formatComplete)
        {
            if (wb == null)
                return;

            Excel.Range pkgRange = null;

            try
            {
                // check whether a worksheet of the workbook contains the package range
                pkgRange = GetPackageRange(wb);

                // package range is found
                if (pkgRange != null)
                {
                    // update the format
                    if (!formatComplete)
                    {
                        // ClearFormats removes only the cell's formatting, so a call with
                        // formatComplete false keeps the package name.
                        pkgRange.ClearFormats();
                    }
                    else
                    {
                        pkgRange.Font.Bold = true;
                        // ColorIndex refers to Excel's colour palette, not to an RGB value.
                        pkgRange.Interior.ColorIndex = 39;
                    }
                }
            }
            finally
            {
                Utility.ReleaseComObject(pkgRange);
            }
        }

        /// <summary>
        /// Set the package name in the selected range
        /// </summary>
        /// <param name="wb"></param>
        /// <param name="package"></param>
        public static void SetPropertyPackage(Excel.Workbook wb, string package)
        {
            if (wb == null)
                return;

            Excel.Range pkgRange = null;

            try
            {
                // check whether a worksheet of the workbook contains the package range
                pkgRange = GetPackageRange(wb);

                // package range is found
                if (pkgRange != null)
                {
                    pkgRange.Value2 = package;
                }
                else
                {
                    // if package is not defined,
                    // set the package name at the first cell of the selection
                    if (!string.IsNullOrWhiteSpace(package))
                    {
                        try
                        {
                            // Selection is late-bound through dynamic because it may be a range, a
                            // shape or nothing. When it is not a range, the exception is swallowed
                            // and nothing is written.
                            pkgRange = ((dynamic)wb.Application.Selection).Cells[1,1] as Excel.Range;
                            if (pkgRange != null)
                            {
                                // The range name is created first, so later calls to
                                // GetPackageRange find this cell.
                                pkgRange.Name = "pkgname";
                                pkgRange.Value = package;
                            }
                        }
                        catch
                        {
                            // Do nothing
                        }
                    }
                }
            }
            finally
            {
                Utility.ReleaseComObject(pkgRange);
            }
        }

        /// <summary>
        /// Gets the property package range
        /// </summary>
        /// <param name="wb"></param>
        /// <returns></returns>
        public static Excel.Range GetPackageRange(Excel.Workbook wb)
        {
            Excel.Range pkgRange = null;
            Excel.Sheets xlSheets = null;

            try
            {
                xlSheets = wb.Worksheets as Excel.Sheets;

                for (int name = 1, _upperBound = xlSheets.Count; name <= _upperBound; name++)
                {
                    Excel.Worksheet ws = null;
                    bool found = false;

                    try
                    {
                        ws = xlSheets[name] as Excel.Worksheet;
                        if (ws != null)
                        {
                            try
                            {
                                // Range throws when a sheet cannot resolve the name. The catch
                                // moves on to the next sheet, and the finally still releases that
                                // sheet.
                                pkgRange = ws.Range["pkgname", Type.Missing];
                                if (pkgRange != null)
                                {
                                    found = true;
                                    break;
                                }
                            }
                            catch
                            {
                                continue;
                            }
                        }
                    }
                    finally
                    {
                        Utility.ReleaseComObject(ws);
                        // The range is released only when it was not found, so the object that is
                        // returned stays alive.
                        if (!found)
                        {
                            Utility.ReleaseComObject(pkgRange);
                        }
                    }
                }
            }
            finally
            {
                Utility.ReleaseComObject(xlSheets);
            }

            return pkgRange;
        }

        /// <summary>
        /// Gets the property package
        /// </summary>
        /// <param name="wb"></param>
        /// <returns>string</returns>
        public static string GetPropertyPackage(Excel.Workbook wb)
        {
            if (null == wb)
            {
                return string.Empty;
            }

            string packageName = string.Empty;
            Excel.Range pkgRange = null;

            try
            {
                pkgRange = GetPackageRange(wb);
                if (pkgRange != null)
                {
                    // Value2 is dynamic, so a numeric cell value makes this string assignment
                    // throw at runtime.
                    packageName = pkgRange.Value2;
                    if (packageName == null)
                    {
                        packageName = string.Empty;
                    }
                }
            }
            finally
            {
                Utility.ReleaseComObject(pkgRange);
            }
            return packageName;
        }
        #endregion
    }
}
