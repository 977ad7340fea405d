/*
 * Declares a dual COM interface for a native persistence object: creating objects from class,
 * interface and name strings, clearing them, reporting and saving changes, setting storage, and
 * loading or saving by file name or as XML. It is ComImport, so every call runs in the COM object.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual binding lets callers reach members either by vtable slot order or by DispId, so
    /// reordering members or changing a DispId breaks one of the two paths.
    /// </summary>
    [Guid("6AE825B1-67CF-11D3-B36E-0008C7A0DE24"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAtPersistManager
    {
        /// <summary>
        /// The identifiers travel as BSTRs and the result is a raw IUnknown pointer, so callers
        /// cast it to the interface they named.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetObject([MarshalAs(UnmanagedType.BStr), In] string classID, [MarshalAs(UnmanagedType.BStr), In] string interfaceID, [MarshalAs(UnmanagedType.BStr), In] string nameVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        bool IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void SetStorage([MarshalAs(UnmanagedType.IUnknown), In] object pStg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void SaveObjects([In] bool sameAsLoad);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void Load([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void SaveAs([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void SaveAsXML([MarshalAs(UnmanagedType.Struct), In] object vXmlDest);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void LoadXML([MarshalAs(UnmanagedType.Struct), In] object vXmlSrc);
    }
}
