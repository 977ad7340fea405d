namespace Belnelia.ABE.Datasheets.Compiler
{
    ///<summary>
    /// Outline shape of a boolean, radio or check input
    ///</summary>
    public enum ShapeType
    {
        Circle,
        Square,
        CircleInSquare,
        Triangle,
        InvertedTriangle,
        Hexagon,
        Diamond,
        Underline
    }
}
