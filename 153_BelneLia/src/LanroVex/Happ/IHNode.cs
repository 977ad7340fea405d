/*
 * Declares a type-equivalent COM interface for a node that is reached from its application and
 * leads on to child collections through Elements, or to another node through FindNode with a path.
 * Parameterized properties that C# cannot express are declared as get_/set_ methods marked
 * SpecialName that share one dispatch ID. Callers invoke them as plain methods and pass
 * Missing.Value for the optional arguments they leave out.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
    [ComImport, Guid("8E567522-F9BA-11CF-90B2-0000C0A810C4"), TypeIdentifier]
    public interface IHNode
    {
        IHapp Application { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1610743808)] get; }
        /// <summary>
        /// The indexer is emitted under the name Name rather than Item, and its force argument is
        /// optional, so callers may leave it out.
        /// </summary>
        [IndexerName("Name")] string this[[ In, Optional, MarshalAs(UnmanagedType.Struct) ] object force] { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743810)] get; [DispId(1610743810)] set; }
        short ValueType { [DispId(1610743813)] get; }
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName, DispId(1610743814)]
        object get_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object force);
        [SpecialName, DispId(1610743814)]
        void set_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object force, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(1610743816)]
        void SetValueAndUnit([In, MarshalAs(UnmanagedType.Struct)] object Value, [In] short unitcol, [In, Optional, MarshalAs(UnmanagedType.Struct)] object force);
        [DispId(1610743817)]
        void SetValueUnitAndBasis([In, MarshalAs(UnmanagedType.Struct)] object Value, [In] short unitcol, [In, MarshalAs(UnmanagedType.BStr)] string basis, [In, Optional, MarshalAs(UnmanagedType.Struct)] object force);
        [SpecialName, DispId(1610743818)]
        bool get_HasAttribute([In] short attrnumber);
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName, DispId(1610743820)]
        object get_AttributeValue([In] short attrnumber, [In, Optional, MarshalAs(UnmanagedType.Struct)] object force);
        /// <summary>
        /// As with Value, this setter shares its getter's dispatch ID, and the attribute is chosen
        /// by its short number with the new value passed last.
        /// </summary>
        [SpecialName, DispId(1610743820)]
        void set_AttributeValue([In] short attrnumber, [In, Optional, MarshalAs(UnmanagedType.Struct)] object force, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        IHNodeCol Elements { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1610743826)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743835)]
        IHNode FindNode([In, MarshalAs(UnmanagedType.BStr)] string path);
        [DispId(1610743847)]
        void HoldNotifies([In] bool hold);
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName, DispId(1610743854)]
        object get_ValueForUnit([In] short unitrow, [In] short unitcol);
    }
}
