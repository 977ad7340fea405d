/*
 * Workbook open delegate that takes the common WorkbookEventArgs argument type.
 */
namespace BelneLia.ASWXL
{
    public delegate void WorkbookOpenEventHandler(object sender, WorkbookEventArgs e);
}
