/*
 * Declares a dual COM interface for setting and reading three integer format values and for
 * setting a dirty flag on the COM object.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("9F450A81-DDCA-11D2-AADA-00805FA13424"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAtScaling
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void SetFormatInfo([In] int Length, [In] int WholeDigits, [In] int RadixCode);
        /// <summary>
        /// The COM object fills the three out parameters, which mirror the arguments SetFormatInfo
        /// takes; the DispIds start at 9 and must match the object's dispatch table.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void GetFormatInfo(out int Length, out int WholeDigits, out int RadixCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void SetDirty([In] bool bDirty);
    }
}
