/*
 * Declares a workbook's collection of sheets, with its count, indexed access and enumeration. It
 * has no InterfaceType attribute, so the runtime treats it as a dual interface, unlike the
 * IDispatch-only interfaces beside it.
 */
namespace Microsoft.Office.Interop.Excel
{
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.Guid("000208D7-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.ComImport]
    public interface Sheets : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Counts worksheets and chart sheets alike, because both belong to this collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(118)]
        int Count
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(118)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Index is either a 1-based position or a sheet name, so sheets[1] is the first tab and
        /// sheets["Data"] finds a sheet by its tab name. The result is an IDispatch object that
        /// callers cast to Worksheet.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(170)]
        object this[[global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index]
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(170)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Yields each sheet as object in tab order, through the same enumerator marshaler that
        /// Range uses.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie=@"", MarshalType=@"System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Default member, dispatch id 0, taking the same forms of Index as the indexer.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object get__Default([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
    }
}
