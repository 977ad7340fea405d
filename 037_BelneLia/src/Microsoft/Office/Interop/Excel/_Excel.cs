/*
 * Declares a small set of Excel COM interfaces and enums locally, each marked with TypeIdentifier
 * and Excel's own GUID or type name so the runtime can treat them as equivalent to Excel's
 * declarations. Calls flow from Workbooks.Add or Open to a Workbook, whose Worksheets gives a
 * Sheets collection indexed by an object argument, and from a Range to its cells, offsets, values,
 * font and comments. Optional object parameters are marshaled as VARIANTs, so arguments left out
 * of a C# call reach Excel as missing and Excel applies its own defaults.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    #region Interfaces

    #region Workbook

    /// <summary>
    /// Only Close, Save, SaveAs and Worksheets are declared, so only these members are reachable
    /// through this interface.
    /// </summary>
    [Guid("000208DA-0000-0000-C000-000000000046"), TypeIdentifier]
    [ComImport]
    public interface _Workbook
    {
        /// <summary>
        /// LCIDConversion(n) makes the runtime insert the locale ID as zero-based argument n; here
        /// n is 3 after three declared parameters, so the locale goes last, and the same holds for
        /// Save (0), SaveAs (12), Add (1), Open (15) and Sheets.Add (4).
        /// </summary>
        [LCIDConversion(3)]
        [DispId(277)]
        void Close([MarshalAs(UnmanagedType.Struct), In, Optional] object SaveChanges, [MarshalAs(UnmanagedType.Struct), In, Optional] object Filename, [MarshalAs(UnmanagedType.Struct), In, Optional] object RouteWorkbook);

        [DispId(283)]
        [LCIDConversion(0)]
        void Save();

        /// <summary>
        /// AccessMode is the only parameter typed as an enum rather than object; when omitted it
        /// takes xlNoChange from DefaultParameterValue.
        /// </summary>
        [DispId(1925)]
        [LCIDConversion(12)]
        void SaveAs([MarshalAs(UnmanagedType.Struct), In, Optional] object Filename, [MarshalAs(UnmanagedType.Struct), In, Optional] object FileFormat, [MarshalAs(UnmanagedType.Struct), In, Optional] object Password, [MarshalAs(UnmanagedType.Struct), In, Optional] object WriteResPassword, [MarshalAs(UnmanagedType.Struct), In, Optional] object ReadOnlyRecommended, [MarshalAs(UnmanagedType.Struct), In, Optional] object CreateBackup, [In, Optional, DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode, [MarshalAs(UnmanagedType.Struct), In, Optional] object ConflictResolution, [MarshalAs(UnmanagedType.Struct), In, Optional] object AddToMru, [MarshalAs(UnmanagedType.Struct), In, Optional] object TextCodepage, [MarshalAs(UnmanagedType.Struct), In, Optional] object TextVisualLayout, [MarshalAs(UnmanagedType.Struct), In, Optional] object Local);

        // Properties
        Sheets Worksheets
        {
            // The result is marshaled as an interface pointer and exposed as the local Sheets
            // type.
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(494)]
            get;
        }
    }

    /// <summary>
    /// DefaultMember names "_Default" as the member used when the object is indexed without naming
    /// a member.
    /// </summary>
    [Guid("000208DB-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("_Default")]
    [ComImport]
    public interface Workbooks : IEnumerable
    {
        /// <summary>
        /// Template is optional, so Add can be called with no arguments.
        /// </summary>
        [DispId(181)]
        [LCIDConversion(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbook Add([MarshalAs(UnmanagedType.Struct), Optional, In] object Template);

        /// <summary>
        /// Filename is the one required argument and is passed as a BSTR; the fourteen optional
        /// VARIANT arguments may each be left out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [LCIDConversion(15)]
        [DispId(1923)]
        Workbook Open([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, MarshalAs(UnmanagedType.Struct), Optional] object UpdateLinks, [In, MarshalAs(UnmanagedType.Struct), Optional] object ReadOnly, [In, MarshalAs(UnmanagedType.Struct), Optional] object Format, [In, MarshalAs(UnmanagedType.Struct), Optional] object Password, [In, MarshalAs(UnmanagedType.Struct), Optional] object WriteResPassword, [In, MarshalAs(UnmanagedType.Struct), Optional] object IgnoreReadOnlyRecommended, [In, MarshalAs(UnmanagedType.Struct), Optional] object Origin, [In, MarshalAs(UnmanagedType.Struct), Optional] object Delimiter, [In, MarshalAs(UnmanagedType.Struct), Optional] object Editable, [In, MarshalAs(UnmanagedType.Struct), Optional] object Notify, [In, MarshalAs(UnmanagedType.Struct), Optional] object Converter, [In, MarshalAs(UnmanagedType.Struct), Optional] object AddToMru, [In, MarshalAs(UnmanagedType.Struct), Optional] object Local, [In, MarshalAs(UnmanagedType.Struct), Optional] object CorruptLoad);
    }

    

    #endregion

    #region Sheets
    /// <summary>
    /// Sheets is enumerable, so foreach over it yields the sheet objects as plain object values
    /// that the caller must cast.
    /// </summary>
    [TypeIdentifier, Guid("000208D7-0000-0000-C000-000000000046")]
    [ComImport]
    public interface Sheets : IEnumerable
    {
        [LCIDConversion(4)]
        [DispId(181)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Before, [In, Optional, MarshalAs(UnmanagedType.Struct)] object After, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Count, [MarshalAs(UnmanagedType.Struct), Optional, In] object Type);


        
        /// <summary>
        /// Declared as a SpecialName get__Default method under DispId 0, the dispatch default
        /// member, alongside the separate indexer below that uses DispId 170.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0)]
        [SpecialName]
        object get__Default([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Returns the sheet as an IDispatch object rather than a typed interface, so the caller
        /// casts it to the sheet type it expects.
        /// </summary>
        object this[[MarshalAs(UnmanagedType.Struct), In] object Index] { [DispId(170)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        int Count { [DispId(118)] get; }
    }

    #endregion

    #region Range

    /// <summary>
    /// InterfaceIsIDispatch means calls go through IDispatch by DispId, so the order in which
    /// members are declared here does not have to match Excel's.
    /// </summary>
    [Guid("00020846-0000-0000-C000-000000000046"), TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface Range : IEnumerable
    {
        /// <summary>
        /// IndexerName makes the C# indexer appear as a property named _Default; both indexes are
        /// optional and the get and set go to DispId 0.
        /// </summary>
        [IndexerName("_Default")]
        object this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object RowIndex, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColumnIndex] { [MethodImpl(MethodImplOptions.PreserveSig)] [DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig)] [param: In] [param: Optional] [param: MarshalAs(UnmanagedType.Struct)] [DispId(0)] set; }

        /// <summary>
        /// Cells returns another Range, so calls can chain from it into the indexer or Offset.
        /// </summary>
        Range Cells { [MethodImpl(MethodImplOptions.PreserveSig)] [DispId(238)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Declared as a SpecialName method, so callers invoke get_Offset directly; either offset
        /// may be left out.
        /// </summary>
        [DispId(254)]
        [MethodImpl(MethodImplOptions.PreserveSig), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        Range get_Offset([Optional, In, MarshalAs(UnmanagedType.Struct)] object RowOffset, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColumnOffset);

        /// <summary>
        /// Row and Column are plain ints, so no VARIANT conversion is needed for them.
        /// </summary>
        int Row { [MethodImpl(MethodImplOptions.PreserveSig)] [DispId(257)] get; }

        int Column { [MethodImpl(MethodImplOptions.PreserveSig)] [DispId(240)] get; }

        Application Application { [MethodImpl(MethodImplOptions.PreserveSig)] [DispId(148)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Value2 is read and written as a VARIANT under the same DispId, so any value Excel
        /// accepts for a cell can pass through as object.
        /// </summary>
        object Value2 { [MethodImpl(MethodImplOptions.PreserveSig)] [DispId(1388)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig)] [DispId(1388)] [param: MarshalAs(UnmanagedType.Struct), In] set; }

        Worksheet Worksheet { [MethodImpl(MethodImplOptions.PreserveSig)] [DispId(348)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        Font Font { [MethodImpl(MethodImplOptions.PreserveSig)] [DispId(146)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Text is optional; the returned Comment is marshaled as an interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [DispId(1389)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Comment AddComment([In, Optional, MarshalAs(UnmanagedType.Struct)] object Text);
    }

    #endregion

    #region Font

    /// <summary>
    /// http://msdn.microsoft.com/en-us/library/microsoft.office.interop.excel.font_members.aspx
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    [Guid("0002084D-0000-0000-C000-000000000046")]
    public interface Font
    {
        /// <summary>
        /// Background, Bold and Color are each typed object and marshaled as VARIANTs, with get and
        /// set sharing one DispId.
        /// </summary>
        object Background
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(180)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            [DispId(180)]
            set;
        }

        object Bold
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [DispId(96)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [DispId(96)]
            [param: In]
            set;
        }

        /// <summary>
        /// The setter is declared before the getter; with IDispatch binding by DispId this order
        /// has no effect.
        /// </summary>
        object Color
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            [DispId(99)]
            set;
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [DispId(99)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
    }

    #endregion
    #endregion

    #region Enums

    /// <summary>
    /// The scope string and full type name in TypeIdentifier mark this enum as equivalent to
    /// Excel's own enum, so its values must stay the ones Excel expects.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlWindowState")]
    public enum XlWindowState
    {
        xlNormal = -4143,
        xlMaximized = -4137,
        xlMinimized = -4140
    }

    /// <summary>
    /// Members are passed to Excel as their integer values, so renaming a member is harmless but
    /// changing a value alters what Excel receives.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlSheetVisibility")]
    public enum XlSheetVisibility
    {
        xlSheetVisible = -1,
        xlSheetHidden = 0,
        xlSheetVeryHidden = 2
    }
    #endregion
}
