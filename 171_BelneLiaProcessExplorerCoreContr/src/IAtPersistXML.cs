/*
 * Declares a vtable-only COM interface with two calls that write an object into XML nodes and read
 * it back from them; the nodes are passed as raw IUnknown pointers and keyed by a BSTR name.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIUnknown means there is no IDispatch path, so calls go purely by slot position
    /// and the two methods must keep this order.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6AE825B4-67CF-11D3-B36E-0008C7A0DE24"), TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface IAtPersistXML
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WriteXML([MarshalAs(UnmanagedType.IUnknown), In] object pDoc, [MarshalAs(UnmanagedType.IUnknown), In] object pParentNode, [MarshalAs(UnmanagedType.BStr), In] string IDName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReadXML([MarshalAs(UnmanagedType.IUnknown), In] object pParentNode, [MarshalAs(UnmanagedType.IUnknown), In] object pThisNode, [MarshalAs(UnmanagedType.BStr), In] string IDName);
    }
}
