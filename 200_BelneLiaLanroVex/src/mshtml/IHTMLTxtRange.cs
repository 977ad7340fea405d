/*
 * Exposes only the text property of an MSHTML text range, read and written as a BSTR. Through
 * IHTMLDocument2.selection and createRange, it reaches the selected text.
 */
namespace mshtml
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3050F220-98B5-11CF-BB82-00AA00BDCE0B"), TypeIdentifier, ComImport]
    public interface IHTMLTxtRange
    {
        [DispId(0x3ec)]
        string text { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x3ec)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x3ec)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
