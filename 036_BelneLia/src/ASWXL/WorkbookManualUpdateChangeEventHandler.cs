/*
 * Delegate for changes to manual updates, using the common WorkbookEventArgs.
 */
namespace BelneLia.ASWXL
{
    public delegate void WorkbookManualUpdateChangeEventHandler(object sender, WorkbookEventArgs e);
}
