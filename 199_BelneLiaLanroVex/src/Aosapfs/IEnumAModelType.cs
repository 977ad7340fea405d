/*
 * Declares an IUnknown-based COM enumerator over model-type objects and an enum of process-type
 * restrictions, both embedded as type-equivalent interop types.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Aosapfs
{
    [ComImport]
    [Guid("B19E42B1-7889-11D0-A91B-0000C0A118DB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeIdentifier]
    public interface IEnumAModelType
    {
        /// <summary>
        /// Methods bind to vtable slots in declaration order, so Next must stay ahead of Reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next(uint nCount, [MarshalAs(UnmanagedType.Interface)] ref IAModelType ppModelType, ref uint pnumFetched);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }

    [TypeIdentifier("8080E641-57DE-497B-B834-ABCCB50A4CA2", "BelneLia.LanroVex.Aosapfs.ProcessTypeRestriction")]
    public enum ProcessTypeRestriction
    {
        /// <summary>
        /// Starting at -1 numbers the later members Any 0, Batch 1 and Continuous 2.
        /// </summary>
        ProcessTypeNone = -1,
        //
        // Summary:
        //     Any process type
        ProcessTypeAny,
        //
        // Summary:
        //     Batch process type
        ProcessTypeBatch,
        //
        // Summary:
        //     Continuous process type
        ProcessTypeContinuous
    }
}
