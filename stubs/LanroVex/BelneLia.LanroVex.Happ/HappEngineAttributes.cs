// Stand-in for the Happ type library's node attribute numbers and node types that the grid forms read through
// IHNode.AttributeValue. The numbers are this stand-in's own (a node's type as the stream report numbers it: 1 a block,
// 2 a stream).
namespace BelneLia.LanroVex.Happ
{
    public static class EngineAttributes
    {
        // The hierarchy a node belongs to.
        public const int NA_HIER = 20;
    }

    public static class AttributeID
    {
        // The scope (hierarchy) of a node.
        public const int SCOPE_ID = 21;
    }

    public static class HNodeType
    {
        public const int BLOCK = 1;
        public const int STRM = 2;
        public const int STRMSET = 3;
    }
}
