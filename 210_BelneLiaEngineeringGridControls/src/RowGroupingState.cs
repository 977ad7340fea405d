/*
 * States for row grouping: none, or a group that is collapsed or expanded.
 */
namespace BelneLia.Engineering.GridControls
{
    public enum RowGroupingState
    {
        None,
        Collapsed,
        Expanded
    }
}
