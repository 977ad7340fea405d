using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
    /// <summary>
    /// The wizard's local copy of the host's node interface (no TypeIdentifier, so callers of the wizard need no interop assembly), holding only the members
    /// the wizard calls; VARIANT results come back as dynamic.
    /// </summary>
    [ComImport, Guid("8E567522-F9BA-11CF-90B2-0000C0A810C4")]
    public interface IHNode
    {
        short ValueType { [DispId(1610743813)] get; }
        [IndexerName("Value")]
        dynamic this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object force] { [return: MarshalAs(UnmanagedType.Struct)] [DispId(1610743814)] get; [DispId(1610743814)] set; }
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName, DispId(1610743820)]
        dynamic get_AttributeValue([In] short attrnumber, [In, Optional, MarshalAs(UnmanagedType.Struct)] object force);
        [SpecialName, DispId(1610743820)]
        void set_AttributeValue([In] short attrnumber, [In, Optional, MarshalAs(UnmanagedType.Struct)] object force, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [SpecialName, DispId(1610743822)]
        short get_AttributeType([In] short attrnumber);
        IHNodeCol Elements { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1610743826)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743835)]
        IHNode FindNode([In, MarshalAs(UnmanagedType.BStr)] string path);
    }
}
