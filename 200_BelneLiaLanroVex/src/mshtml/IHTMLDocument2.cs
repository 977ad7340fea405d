/*
 * Declares the part of the MSHTML document interface used here. selection returns the current
 * selection object, and execCommand runs a named command with an optional value and returns a
 * bool.
 */
namespace mshtml
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("332C4425-26CB-11D0-B483-00C04FD90119"), TypeIdentifier, ComImport]
    public interface IHTMLDocument2 : IHTMLDocument
    {
        [DispId(0x3f9)]
        IHTMLSelectionObject selection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f9)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// showUI defaults to false and value is optional, so a command can be sent by its name
        /// alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x429)]
        bool execCommand([In, MarshalAs(UnmanagedType.BStr)] string cmdID, [Optional, DefaultParameterValue(false), In] bool showUI, [Optional, MarshalAs(UnmanagedType.Struct), In] object value);
    }
}
