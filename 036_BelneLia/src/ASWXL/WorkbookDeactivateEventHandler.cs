/*
 * Deactivation delegate that shares WorkbookEventArgs with the activate and open delegates.
 */
namespace BelneLia.ASWXL
{
    public delegate void WorkbookDeactivateEventHandler(object sender, WorkbookEventArgs e);
}
