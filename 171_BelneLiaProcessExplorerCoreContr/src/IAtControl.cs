/*
 * Declares an IUnknown-based COM interface for a control's time server, web server, file name,
 * command handling, printing and property storage. Because it is not dispatch-based, every call
 * binds by vtable slot, so the order of members here must match the native layout, and reordering
 * them breaks calls.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("6AE825B3-67CF-11D3-B36E-0008C7A0DE24"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IAtControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTimeServer([In, MarshalAs(UnmanagedType.BStr)] string TimeServer);
        /// <summary>
        /// These getters return their value through out parameters because the methods return void;
        /// without PreserveSig, a failing HRESULT becomes a managed exception instead of a return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTimeServer([MarshalAs(UnmanagedType.BStr)] out string TimeServer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProcessCommand([In] int cmd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CommandEnabled([In] int cmd, out bool enabled, out bool check);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFileName([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrintControl([In] IntPtr cdc, [In] IntPtr printInfo, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL__IAtControl0000);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNumberOfPrintPages(out int nPages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPersistManager([In, MarshalAs(UnmanagedType.Interface)] PersistManager pPM);
        [DispId(9)]
        string WebServer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetControlProperty([In] int propertyType, [MarshalAs(UnmanagedType.Struct)] out object propertyValue);
        /// <summary>
        /// propertyValue is passed by reference but marked In, so the VARIANT travels only into the
        /// native call; GetControlProperty returns its value through out, keyed by the same int
        /// propertyType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetControlProperty([In] int propertyType, [MarshalAs(UnmanagedType.Struct), In] ref object propertyValue);
    }
}
