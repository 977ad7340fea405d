/*
 * Workbook activation delegate that takes the shared WorkbookEventArgs argument type.
 */
namespace BelneLia.ASWXL
{
    public delegate void WorkbookActivateEventHandler(object sender, WorkbookEventArgs e);
}
