/*
 * General sheet event delegate that passes WorkbookSheetEventArgs with the sender.
 */
namespace BelneLia.ASWXL
{
    public delegate void WorkbookSheetEventHandler(object sender, WorkbookSheetEventArgs e);
}
