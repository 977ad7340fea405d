/*
 * Dispatch event arguments naming a workbook at DispId 1 and an Excel interop Worksheet at DispId
 * 2.
 */
using System.Runtime.InteropServices;

namespace BelneLia.ASWXL
{
    [ComImport]
    [Guid ("9c7cc9b9-ca56-4e6a-941b-a537a2554175")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IWorkbookSheetEventArgs
    {
        [DispId (1)]
        Workbook Workbook { get ; }
        [DispId (2)]
        Microsoft.Office.Interop.Excel.Worksheet Worksheet { get ; }
    }
}
