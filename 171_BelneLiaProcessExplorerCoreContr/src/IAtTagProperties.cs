/*
 * Declares a dual COM interface for property access. Item returns a string by integer position,
 * while Read and Write get and set VARIANT values by BSTR keyword.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("64F5B990-987C-11D3-8206-00805FD2D2D1"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface IAtTagProperties
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        string Item([MarshalAs(UnmanagedType.I4), In] int idx);
        /// <summary>
        /// The result is a VARIANT converted to object, so callers check its runtime type before
        /// use; DispId 1 is unused.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Read([MarshalAs(UnmanagedType.BStr), In] string keyword);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Write([MarshalAs(UnmanagedType.BStr), In] string keyword, [MarshalAs(UnmanagedType.Struct), In] object value);
    }
}
