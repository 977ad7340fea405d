/*
 * Names marker symbol shapes for plot points; filled diamond, square and both triangles follow the
 * outline shapes, as values 9 to 12.
 */
namespace BelneLia.LanroVex.MMControls.Plotting
{
    public enum SpecPlotSymbolStyle
    {
        None = 0,
        Circle = 1,
        Cross = 2,
        Diamond = 3,
        Dot = 4,
        Plus = 5,
        Square = 6,
        TriangleUp = 7,
        TriangleDown = 8,
        FilledDiamond = 9,
        FilledSquare = 10,
        FilledTriangleUp = 11,
        FilledTriangleDown = 12,
    }
}
