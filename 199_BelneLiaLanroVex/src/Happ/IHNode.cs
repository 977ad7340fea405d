/*
 * Declares an embedded COM interface whose one indexer gets and sets a node's attribute values by
 * a short attribute number, with an optional force argument marshaled as VARIANT.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
    /// <summary>
    /// With no InterfaceType attribute this interface defaults to dual, so the shared DispId serves
    /// late-bound get and set.
    /// </summary>
    [ComImport]
    [Guid("8E567522-F9BA-11CF-90B2-0000C0A810C4")]
    [TypeIdentifier]
    public interface IHNode
    {
        //
        // Summary:
        //     Gets an attribute value for this node.
        //
        // Parameters:
        //   attrnumber:
        //     An attribute identifier.
        [IndexerName("AttributeValue")]
        [DispId(1610743820)]
        object this[[In] short attrnumber, [In][Optional][MarshalAs(UnmanagedType.Struct)] object force] { [DispId(1610743820)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(1610743820)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

    }
}
