/*
 * Delegate for a worksheet's SelectionChange event, called with the newly selected Range.
 * TypeIdentifier matches it to Excel's delegate by scope GUID and name.
 */
namespace Microsoft.Office.Interop.Excel
{
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.DocEvents_SelectionChangeEventHandler")]
    public delegate void DocEvents_SelectionChangeEventHandler([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Microsoft.Office.Interop.Excel.Range Target);
}
