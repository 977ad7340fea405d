// Stand-in for the Happ type library's IHNode and IHNodeCol members that the RadFrac forms call: the node at a path
// below this node, the node's attributes by id (AttributeTypeConstants), its value, and a child node by several levels.
namespace BelneLia.LanroVex.Happ
{
    public partial interface IHNode
    {
        // The node at a backslash-separated path below this node (e.g. "Input\BASIS_B"), or null.
        IHNode FindNode(string path);

        // The node's attributes, indexed by their id.
        dynamic AttributeValue { get; }

        // The node's value (set by the forms that edit it).
        object Value { get; set; }
    }

    public partial interface IHNodeCol
    {
        // A child node by up to five names or locations, one a level (Type.Missing for the levels not given), or null.
        IHNode this[object loc_or_name, object loc_or_name2, object loc_or_name3, object loc_or_name4, object loc_or_name5] { get; }
    }
}
