/*
 * Declares the Excel note object that a cell's Comment property returns, with the one call used to
 * read its text. Calls go through IDispatch by dispatch id. TypeIdentifier lets the runtime treat
 * this interface as the Excel type with the same GUID.
 */
namespace Microsoft.Office.Interop.Excel
{
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("00024427-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.ComImport]
    public interface Comment
    {
        /// <summary>
        /// Dispatch id 138 is Excel's Text member. With all three arguments omitted, as
        /// ExcelSheetHelper does by passing Type.Missing, it returns the whole note text; passing a
        /// Text argument changes the note instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(138)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string Text([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Text, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Start, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Overwrite);
    }
}
