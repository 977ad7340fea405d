using System.Security.Permissions;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Sheet activation delegate with the same WorkbookSheetEventArgs as WorkbookSheetEventHandler.
    /// </summary>
    public delegate void WorkbookSheetActivateEventHandler(object sender, WorkbookSheetEventArgs e);
}
