/*
 * Delegate for changes to group access, using the common WorkbookEventArgs.
 */
namespace BelneLia.ASWXL
{
    public delegate void WorkbookGroupAccessChangeEventHandler(object sender, WorkbookEventArgs e);
}
