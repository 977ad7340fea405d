using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
    /// <summary>
    /// The wizard's local copy of the host's node collection; declaration order and
    /// DispIds follow the host's interface, with only the members the wizard calls.
    /// </summary>
    [ComImport, Guid("89E81F60-019A-11D0-9BE7-0000C05375D5")]
    public interface IHNodeCol : IEnumerable
    {
        int Count { [DispId(1610743810)] get; }
        /// <summary>
        /// Default member: a node by location or name; keys two to five are optional VARIANTs.
        /// </summary>
        IHNode this[[In, MarshalAs(UnmanagedType.Struct)] object loc_or_name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object loc_or_name2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object loc_or_name3, [In, Optional, MarshalAs(UnmanagedType.Struct)] object loc_or_name4, [In, Optional, MarshalAs(UnmanagedType.Struct)] object loc_or_name5] { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0)] get; }
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, DispId(1610743817)]
        string get_Label([In] int Dimension, [In] int location, [In, Optional, MarshalAs(UnmanagedType.Struct)] object force);
        [SpecialName, DispId(1610743817)]
        void set_Label([In] int Dimension, [In] int location, [In, Optional, MarshalAs(UnmanagedType.Struct)] object force, [In, MarshalAs(UnmanagedType.BStr)] string Label);
        [SpecialName, DispId(1610743820)]
        int get_LabelLocation([In, MarshalAs(UnmanagedType.BStr)] string Label, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Dimension);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
        [DispId(1610743828)]
        void InsertRow([In] int Dimension, [In] int location);
        [DispId(1610743829)]
        void RemoveRow([In] int Dimension, [In] int location);
    }
}
