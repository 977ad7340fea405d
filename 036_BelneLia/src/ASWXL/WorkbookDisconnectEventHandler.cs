/*
 * Disconnect delegate that receives the common WorkbookEventArgs for the workbook.
 */
namespace BelneLia.ASWXL
{
    public delegate void WorkbookDisconnectEventHandler(object sender, WorkbookEventArgs e);
}
