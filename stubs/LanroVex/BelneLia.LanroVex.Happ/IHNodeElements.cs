// Stand-in for the Happ type library's IHNode.Elements and IHNodeCol (the child nodes of a node of the engine's
// data tree), as the multi-fractionation forms call them.
using System.Collections;

namespace BelneLia.LanroVex.Happ
{
    public partial interface IHNode
    {
        // The node's child nodes.
        IHNodeCol Elements { get; }
    }

    public partial interface IHNodeCol : IEnumerable
    {
        int Count { get; }

        // A child node by its name or its zero-based location, or null.
        IHNode this[object locOrName] { get; }
    }
}
