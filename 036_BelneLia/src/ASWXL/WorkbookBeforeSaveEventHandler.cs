/*
 * Before-save delegate that takes the save-specific WorkbookSaveEventArgs.
 */
namespace BelneLia.ASWXL
{
    public delegate void WorkbookBeforeSaveEventHandler(object sender, WorkbookSaveEventArgs e);
}
