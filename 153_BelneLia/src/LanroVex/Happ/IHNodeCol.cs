/*
 * Declares a type-equivalent COM interface for a collection of nodes. Its nodes can be enumerated,
 * fetched by up to five location-or-name arguments, and labeled by dimension and location, and its
 * rows can be inserted or removed per dimension. Unused optional arguments are passed as
 * Missing.Value.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
    [ComImport, Guid("89E81F60-019A-11D0-9BE7-0000C05375D5"), TypeIdentifier]
    public interface IHNodeCol : IEnumerable
    {
        int Count { [DispId(1610743810)] get; }
        [IndexerName("RowCount")]
        int this[[In] int Dimension] { [DispId(1610743811)] get; }
        /// <summary>
        /// Dispatch ID 0 makes get_Item the default member; the callers in this program pass a name
        /// as the first argument and Missing.Value for the other four.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), SpecialName]
        IHNode get_Item([In, MarshalAs(UnmanagedType.Struct)] object loc_or_name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object loc_or_name2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object loc_or_name3, [In, Optional, MarshalAs(UnmanagedType.Struct)] object loc_or_name4, [In, Optional, MarshalAs(UnmanagedType.Struct)] object loc_or_name5);
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, DispId(1610743817)]
        string get_Label([In] int Dimension, [In] int location, [In, Optional, MarshalAs(UnmanagedType.Struct)] object force);
        [SpecialName, DispId(1610743817)]
        void set_Label([In] int Dimension, [In] int location, [In, Optional, MarshalAs(UnmanagedType.Struct)] object force, [In, MarshalAs(UnmanagedType.BStr)] string Label);
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, DispId(1610743819)]
        IHNode get_LabelNode([In] int Dimension, [In] int location, [Optional, MarshalAs(UnmanagedType.Struct)] out object Label);
        [SpecialName, DispId(1610743820)]
        int get_LabelLocation([In, MarshalAs(UnmanagedType.BStr)] string Label, [In] int Dimension);
        /// <summary>
        /// Dispatch ID -4 is the standard COM enumerator ID, and the custom marshaler turns the
        /// returned IEnumVARIANT into an IEnumerator; new hides IEnumerable.GetEnumerator, so calls
        /// through IHNodeCol reach this declaration.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new IEnumerator GetEnumerator();

        [DispId(1610743828)]
        void InsertRow([In] int Dimension, [In] int location);
        [DispId(1610743829)]
        void RemoveRow([In] int Dimension, [In] int location);
    }
}
