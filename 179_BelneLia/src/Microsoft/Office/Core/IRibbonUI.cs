/*
 * Local type-equivalent copy of the Office ribbon interface, holding two members dispatched by
 * DispId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [Guid("000C03A7-0000-0000-C000-000000000046"), ComImport, CompilerGenerated, TypeIdentifier]
    public interface IRibbonUI
    {
        /// <summary>
        /// Makes the ribbon query its control callbacks again to refresh their state.
        /// </summary>
        [DispId(1)]
        void Invalidate();

        [DispId(4)]
        void ActivateTab([In, MarshalAs(UnmanagedType.BStr)] string ControlID);
    }
}
