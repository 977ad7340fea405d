/*
 * Delegate for range events within a sheet, passing WorkbookSheetRangeEventArgs.
 */
namespace BelneLia.ASWXL
{
    public delegate void WorkbookSheetRangeEventHandler(object sender, WorkbookSheetRangeEventArgs e);
}
