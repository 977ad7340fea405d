// Stand-in for Microsoft.Office.Interop.Excel's XlFileFormat: the formats a workbook is saved in.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat
    {
        xlWorkbookNormal = -4143,
        xlOpenXMLWorkbookMacroEnabled = 52,
        xlOpenXMLWorkbook = 51
    }
}
