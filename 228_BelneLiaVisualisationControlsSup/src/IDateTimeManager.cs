/*
 * Declares a source of date-time ranges between two times, with an overlap switch, a tag, a brush
 * and a change event.
 */
using System;
using System.Windows.Media;
namespace BelneLia.Visualisation.Controls.Support
{
    public interface IDateTimeManager
    {
        IDateTimeRangeCollection GetTimeRanges(DateTime from, DateTime to, bool overlap);
        object Tag { get; set; }
        System.Windows.Media.Brush Color { get; set; }
        event EventHandler DateTimeRangeChanged;
    }
}
