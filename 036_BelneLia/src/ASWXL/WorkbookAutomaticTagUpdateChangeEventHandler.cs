/*
 * Delegate for changes to automatic tag updates, using the common WorkbookEventArgs.
 */
namespace BelneLia.ASWXL
{
    public delegate void WorkbookAutomaticTagUpdateChangeEventHandler(object sender, WorkbookEventArgs e);
}
