// Stand-in for Microsoft.Office.Interop.Excel's XlCorruptLoad: how Workbooks.Open treats a damaged file.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlCorruptLoad
    {
        xlNormalLoad = 0,
        xlRepairFile = 1,
        xlExtractData = 2
    }
}
