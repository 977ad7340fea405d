/*
 * Lists time spans from minute to year plus Auto, with aliases reusing the same values.
 */
namespace BelneLia.Visualisation.Controls.OutlookDateAxis
{
    public enum DateTimeAxisNowSectionRange
    {
        Empty,
        CurrentMinute,
        CurrentHour,
        CurrentDay,
        CurrentWeek,
        CurrentMonth,
        CurrentYear,
        Auto,
        // Names the Gantt control uses.
        None = Empty,
        Minute = CurrentMinute,
        Hour = CurrentHour,
        Day = CurrentDay,
        Week = CurrentWeek,
        Month = CurrentMonth
    }
}
