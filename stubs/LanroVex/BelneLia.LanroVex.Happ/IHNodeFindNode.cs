// Stand-in for the Happ type library's IHNode members that the RadFrac forms call: the node at a path below this
// node, and the node's attributes by id (AttributeTypeConstants).
namespace BelneLia.LanroVex.Happ
{
    public partial interface IHNode
    {
        // The node at a backslash-separated path below this node (e.g. "Input\BASIS_B"), or null.
        IHNode FindNode(string path);

        // The node's attributes, indexed by their id.
        dynamic AttributeValue { get; }
    }
}
