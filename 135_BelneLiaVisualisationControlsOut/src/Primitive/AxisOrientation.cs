/*
 * Four single directions; TopToBottom is zero and thus the default.
 */
namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive
{
    public enum AxisOrientation
    {
        TopToBottom, 
        BottomToTop,
        LeftToRight, 
        RightToLeft
    }
}
