/*
 * Pairs one direction with a perpendicular one, giving eight combinations numbered from zero in
 * declared order.
 */
namespace BelneLia.Visualisation.Controls.OutlookDateAxis
{
    public enum DateTimeAxisOrientation
    {
        TopToBottomWithLeftToRight, 
        TopToBottomWithRightToLeft,
        BottomToTopWithLeftToRight, 
        BottomToTopWithRightToLeft,
        LeftToRightWithTopToBottom, 
        LeftToRightWithBottomToTop,
        RightToLeftWithTopToBottom, 
        RightToLeftWithBottomToTop
    }
}
