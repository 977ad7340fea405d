using System;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Allows for limiting a search with a user specified range
    /// </summary>
    public interface IDateTimeManager
    {
        /// <summary>
        /// Returns the current range(s) between the search term from and search term to.
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="overlap"></param>
        /// <returns></returns>
        IDateTimeRangeCollection GetTimeRanges(DateTime from, DateTime to, bool overlap);

        /// <summary>
        /// Free-use tag plus the brush used to show the ranges; DateTimeRangeChanged tells users to
        /// ask for ranges again.
        /// </summary>
        object Tag { get; set; }

        Brush Color { get; set; }

        /// <summary>
        /// Occurs when the time(s) are updated.
        /// </summary>
        event EventHandler DateTimeRangeChanged;
    }
}
