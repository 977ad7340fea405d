/*
 * Declares a dual COM interface whose two calls, Add and Remove, each take a 32-bit integer
 * handle; both run in the COM object, and late-bound callers reach them through DispIds 1 and 2.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("ABFB18A1-CF55-11D5-8444-00036D1E7913"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAtQProperties
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Add([In] int lHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Remove([In] int lHandle);
    }
}
