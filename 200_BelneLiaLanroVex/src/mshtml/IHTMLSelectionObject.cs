/*
 * createRange returns the selection's range as an IDispatch typed only as object, so callers must
 * cast it to a range interface.
 */
namespace mshtml
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeIdentifier, Guid("3050F25A-98B5-11CF-BB82-00AA00BDCE0B"), ComImport]
    public interface IHTMLSelectionObject
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x3e9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object createRange();
    }
}
