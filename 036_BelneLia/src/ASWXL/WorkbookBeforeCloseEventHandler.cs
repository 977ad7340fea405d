/*
 * Before-close delegate that takes the close-specific WorkbookCloseEventArgs.
 */
namespace BelneLia.ASWXL
{
    public delegate void WorkbookBeforeCloseEventHandler(object sender, WorkbookCloseEventArgs e);
}
