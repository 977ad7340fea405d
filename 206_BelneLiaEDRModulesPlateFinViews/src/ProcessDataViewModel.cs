/*
 * Defines two enums naming edit boxes and wall temperature plot kinds.
 */
namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Explicit values fix each member's integer, zero through four.
    /// </summary>
    internal enum EDREditBoxName
    {
        NumStreams = 0,
        NumFinTypes = 1,
        NumLayerTypes = 2,
        NumThSiphStreams = 3,
        NumDistributorTypes = 4
    }
    public enum WallTempPlotTypes
    {
        Wall,
        Line,
        TQWall,
        TQLine
    }
}
