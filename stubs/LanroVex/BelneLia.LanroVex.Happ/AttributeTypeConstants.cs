// Stand-in for the Happ type library's node attribute ids that the RadFrac forms read through IHNode.AttributeValue.
// The number is this stand-in's own.
namespace BelneLia.LanroVex.Happ
{
    public enum AttributeTypeConstants
    {
        // The index of the node's unit of measure in its unit set.
        Uom = 3
    }
}
