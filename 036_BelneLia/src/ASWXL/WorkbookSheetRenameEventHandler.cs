/*
 * Sheet rename delegate that passes WorkbookSheetRenameEventArgs with the sender.
 */
namespace BelneLia.ASWXL
{
    public delegate void WorkbookSheetRenameEventHandler(object sender, WorkbookSheetRenameEventArgs e);
}
