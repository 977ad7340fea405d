/*
 * Declares the Range members this program calls: address, position, cell and row sets, values,
 * validation, parent sheet and note. Each member is called late-bound through IDispatch by its
 * DispId, so those numbers must match Excel's; the member names play no part in the call.
 * TypeIdentifier and the GUID let the runtime treat this interface as Excel's Range. Inheriting
 * IEnumerable makes foreach over a range yield its cells, which is how ExcelSheetHelper walks
 * UsedRange.Cells.
 */
namespace Microsoft.Office.Interop.Excel
{
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("00020846-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.ComImport]
    public interface Range : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Reads the Address property, exposed as an indexer because it takes arguments. With
        /// ReferenceStyle left at xlA1 and both absolute flags omitted, the cell at row 3, column 2
        /// gives "$B$3"; passing false for both flags gives "B3". RelativeTo matters only for the
        /// R1C1 style.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerNameAttribute("Address")]
        [global::System.Runtime.InteropServices.DispIdAttribute(236)]
        string this[[global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object RowAbsolute, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ColumnAbsolute, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.DefaultParameterValueAttribute(Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1)] Microsoft.Office.Interop.Excel.XlReferenceStyle ReferenceStyle, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object External, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object RelativeTo]
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(236)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returns a Range over the same cells. Enumerating it yields one single-cell Range per
        /// cell, which is how GetComments visits UsedRange one cell at a time.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(238)]
        Microsoft.Office.Interop.Excel.Range Cells
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(238)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// 1-based number of the range's first column, so column A is 1, which GetCellKey pads to
        /// "0001".
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(240)]
        int Column
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(240)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Number of items in the range: cells when read on Cells, rows when read on Rows. A 3-by-4
        /// block gives 12 and 3.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(118)]
        int Count
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(118)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Dispatch id 0 is the default member, Item. RowIndex and ColumnIndex are 1-based and
        /// relative to the range's top-left cell, so on a range starting at B3, item (1, 1) is B3
        /// and item (2, 3) is D4. The result comes back as object, and callers cast it to Range.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object get__Default([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object RowIndex, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ColumnIndex);
        
        /// <summary>
        /// Writes p2 as the value of the item addressed the same way as in get__Default.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set__Default([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object RowIndex, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ColumnIndex, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object p2);
        
        /// <summary>
        /// Dispatch id -4 is the standard new-enum member. The custom marshaler wraps Excel's
        /// IEnumVARIANT as an IEnumerator, which is what makes foreach work. Items arrive as object
        /// and are cast to the type of the foreach variable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie=@"", MarshalType=@"System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Returns a range of the same size shifted by RowOffset rows and ColumnOffset columns;
        /// negative values move up or left. From B3, an offset of (1, 2) gives D4.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(254)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Microsoft.Office.Interop.Excel.Range get_Offset([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object RowOffset, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ColumnOffset);
        
        /// <summary>
        /// 1-based number of the range's first row. GetCellKey puts it after the column, so row 12
        /// becomes "0012".
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(257)]
        int Row
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(257)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A Range treated as a set of rows, so Count on it counts rows and enumerating it yields
        /// one Range per row.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(258)]
        Microsoft.Office.Interop.Excel.Range Rows
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(258)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The data validation settings of the range, through which rules are added with
        /// Validation.Add.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1387)]
        Microsoft.Office.Interop.Excel.Validation Validation
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1387)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Dispatch id 6 is Value. Unlike Value2, it converts currency cells to decimal and date
        /// cells to DateTime. A single cell yields a scalar, and a multi-cell range yields a
        /// 1-based two-dimensional object array.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object get_Value([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object RangeValueDataType);
        
        /// <summary>
        /// Writes p1 to every cell of the range, or cell by cell when p1 is a two-dimensional array
        /// matching the range's shape.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Value([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object RangeValueDataType, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object p1);
        
        /// <summary>
        /// Raw value with no date or currency conversion: dates come back as double serial numbers
        /// rather than DateTime.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1388)]
        object Value2
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1388)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1388)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The sheet that contains the range, reachable from any Range passed to an event handler.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(348)]
        Microsoft.Office.Interop.Excel.Worksheet Worksheet
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(348)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The note on the range's top-left cell, or null when it has none. GetComments tests for
        /// null before calling Text.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(910)]
        Microsoft.Office.Interop.Excel.Comment Comment
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(910)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
