// Stand-in for the engine type library's node attribute numbers that callers pass to IHNode.AttributeValue.
// The numbers are this stand-in's own; attribute 6 (the block model type) is read by number and is kept free.
namespace BelneLia.LanroVex.Happ
{
    public enum IHNodeAttributeId : short
    {
        HAPP_ATT_NODE_NAME = 1,
        HAPP_ATT_NODE_TYPE = 2
    }
}
