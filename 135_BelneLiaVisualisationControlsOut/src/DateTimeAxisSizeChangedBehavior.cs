/*
 * Three choices with None first, so a zero default means None.
 */
namespace BelneLia.Visualisation.Controls.OutlookDateAxis
{
    public enum DateTimeAxisSizeChangedBehavior 
    {
        None, 
        RegenerateTiers, 
        ExpandDateTimeRange 
    }
}
