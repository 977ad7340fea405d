/*
 * Declares the dual COM interface for a collection of Tag objects: enumeration, lookup, adding and
 * removing, change notification, clipboard copy and paste, and drag-and-drop. Tags are named
 * either by a VARIANT index or by a plain integer handle, and each lookup and removal comes in
 * both forms. All calls run in the COM object.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember("Item") together with DispId 0 on Item makes Item the default member for
    /// late-bound callers.
    /// </summary>
    [DefaultMember("Item"), Guid("D7DF8021-E1D8-11D2-9102-D6C2871DF369"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComImport]
    public interface IAtTagList : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM new-enum slot, and the custom marshaler wraps the object's
        /// IEnumVARIANT as an IEnumerator so foreach works; new hides the inherited
        /// IEnumerable.GetEnumerator with this marshaled version.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// idx is sent as a VARIANT, so it can carry any index type the COM object accepts; the Tag
        /// comes back as an interface pointer.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Tag Item([MarshalAs(UnmanagedType.Struct), In] object idx);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Tag ItemByHandle([In] int TagHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Tag Add();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object idx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void RemoveByHandle([In] int TagHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void RemoveAll();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Changed([In] int TagHandle, [In] apccTagPropertyEnum tagProp);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyToClipboard([MarshalAs(UnmanagedType.Struct), In] object aHandles);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void PasteFromClipboard();
        /// <summary>
        /// hwnd is typed as stdole.OLE_HANDLE but carried as a 32-bit int, and aHandles is passed
        /// as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        int PerformDrag([In, ComAliasName("stdole.OLE_HANDLE")] int hwnd, [In, MarshalAs(UnmanagedType.Struct)] object aHandles);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DropData([MarshalAs(UnmanagedType.IUnknown), In] object __MIDL__IAtTagList0000);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CanDropData([MarshalAs(UnmanagedType.IUnknown), In] object __MIDL__IAtTagList0001);
        /// <summary>
        /// DispIds 2 and 13 are skipped; the numbers must match the object's dispatch table rather
        /// than run in sequence.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CanPasteData();
    }
}
