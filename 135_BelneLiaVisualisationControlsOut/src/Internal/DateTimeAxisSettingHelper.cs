using System;
using System.Collections.Generic;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Internal
{
    /// <summary>
    /// Splits a range into the segments of a tier from the tier's stepping functions.
    /// </summary>
    internal static class DateTimeAxisSettingHelper
    {
        /// <summary>
        /// Segments from previous(range.Start), each ending where the next one starts; with clip the
        /// first and last are cut to the range.
        /// </summary>
        public static IEnumerable<DateTimeRange> ParseDateTimeRange(DateTimeRange range, int step, Func<DateTime, DateTime> previous, Func<DateTime, DateTime> next, bool clip)
        {
            return ParseDateTimeRange(range, step, previous, next, null, clip);
        }

        /// <summary>
        /// Segments from previous(range.Start), each ending at segmentEnd(start); the gap up to the
        /// next start is left out (working days leave weekends out).
        /// </summary>
        public static IEnumerable<DateTimeRange> ParseDateTimeRange(DateTimeRange range, int step, Func<DateTime, DateTime> previous, Func<DateTime, DateTime> next, Func<DateTime, DateTime> segmentEnd)
        {
            return ParseDateTimeRange(range, step, previous, next, segmentEnd, false);
        }

        private static IEnumerable<DateTimeRange> ParseDateTimeRange(DateTimeRange range, int step, Func<DateTime, DateTime> previous, Func<DateTime, DateTime> next, Func<DateTime, DateTime> segmentEnd, bool clip)
        {
            if (range == null) throw new ArgumentNullException("range");
            if (step < 1) throw new ArgumentOutOfRangeException("step");
            var segments = new List<DateTimeRange>();
            if (range.Duration <= TimeSpan.Zero)
            {
                return segments;
            }
            DateTime start = previous(range.Start);
            while (start < range.End)
            {
                DateTime following = next(start);
                // A stepping function that does not advance ends the split.
                if (following <= start) break;
                DateTime end = segmentEnd != null ? segmentEnd(start) : following;
                if (end > following) end = following;
                if (end > range.Start)
                {
                    segments.Add(clip
                        ? new DateTimeRange(DateTimeRange.Max(start, range.Start), DateTimeRange.Min(end, range.End))
                        : new DateTimeRange(start, end));
                }
                start = following;
            }
            return segments;
        }
    }
}
