// Stand-in for the Happ type library's IHNode interface (a node of the engine's data tree), with the member the
// suite's own embedded copies declare.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
    [ComImport, Guid("8E567522-F9BA-11CF-90B2-0000C0A810C4")]
    public partial interface IHNode
    {
        [IndexerName("Name")]
        [DispId(1610743810)]
        string this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object force] { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        // An attribute of the node by its id (see EpNodeAttr, HAPCompStatusCode for attribute 12), as the engine's variant.
        [IndexerName("Name")]
        dynamic this[int attributeId, object index = null] { get; set; }

        // Writes the node to a file; an empty name lets the engine ask for one.
        void Export([In, MarshalAs(UnmanagedType.BStr)] string fileName);
    }
}
