/*
 * Symbol choices that EnumSupport maps to and from SymbolStyle; Convert casts them to int, so
 * member order sets each index, with None as 0.
 */
namespace BelneLia.Visualisation.Controls.Trend
{
    public enum ComboBoxSymbolStyle
    {
        None,
        Circle,
        Cross,
        Diamond,
        Dot,
        Plus,
        Square,
        TriangleUp,
        TriangleDown,
        FilledCircle,
        FilledDiamond,
        FilledSquare,
        FilledTriangleUp,
        FilledTriangleDown
    }
}
