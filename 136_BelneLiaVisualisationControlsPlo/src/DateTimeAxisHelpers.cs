using System;
using System.Collections.Generic;
using System.Globalization;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Tick times and label text recommended for a date/time axis: Major and Annotation run in
    /// step, Minor holds the ticks between them. Format is the label format of the major ticks.
    /// </summary>
    public class DateTimeAxisRecommendations
    {
        public string Format { get; set; }
        public DateTime[] Major { get; set; }
        public DateTime[] Minor { get; set; }
        public string[] Annotation { get; set; }
    }

    /// <summary>
    /// Chooses calendar-aligned tick steps for a date/time axis.
    /// </summary>
    public static class DateTimeAxisHelpers
    {
        // Candidate major steps, smallest first, with the minor step and label format of each.
        private static readonly TimeSpan[] _steps =
        {
            TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(5), TimeSpan.FromSeconds(15), TimeSpan.FromSeconds(30),
            TimeSpan.FromMinutes(1), TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(15), TimeSpan.FromMinutes(30),
            TimeSpan.FromHours(1), TimeSpan.FromHours(3), TimeSpan.FromHours(6), TimeSpan.FromHours(12),
            TimeSpan.FromDays(1), TimeSpan.FromDays(2), TimeSpan.FromDays(7)
        };
        private static readonly int[] _minorDivisions = { 5, 5, 3, 6, 6, 5, 3, 6, 4, 3, 6, 4, 4, 2, 7 };

        // Width in pixels that one major label needs.
        private const double _pixelsPerMajor = 60;

        /// <summary>
        /// Recommends ticks for range drawn over an axis of the given length in pixels. Steps up to a
        /// week are fixed lengths; longer ranges step by months, then by years.
        /// </summary>
        public static DateTimeAxisRecommendations RecommendAxis(DateTimeRange range, int axisLength)
        {
            DateTime start = DateTimeRange.Min(range.Start, range.End);
            DateTime end = DateTimeRange.Max(range.Start, range.End);
            int maxMajor = Math.Max(2, (int)(axisLength / _pixelsPerMajor));
            double seconds = (end - start).TotalSeconds;

            var major = new List<DateTime>();
            var minor = new List<DateTime>();
            string format;

            int stepIndex = Array.FindIndex(_steps, s => seconds / s.TotalSeconds <= maxMajor);
            if (stepIndex >= 0)
            {
                TimeSpan step = _steps[stepIndex];
                TimeSpan minorStep = TimeSpan.FromTicks(step.Ticks / _minorDivisions[stepIndex]);
                format = step < TimeSpan.FromMinutes(1) ? "HH:mm:ss" : step < TimeSpan.FromDays(1) ? "HH:mm" : "dd MMM";
                // Align to whole steps counted from the start of the first day.
                DateTime tick = start.Date.AddTicks((start - start.Date).Ticks / minorStep.Ticks * minorStep.Ticks);
                for (; tick <= end; tick += minorStep)
                {
                    if (tick < start)
                    {
                        continue;
                    }
                    if ((tick - tick.Date).Ticks % step.Ticks == 0 && (step.TotalDays < 2 || (tick - DateTime.MinValue).Days % (int)step.TotalDays == 0))
                    {
                        major.Add(tick);
                    }
                    else
                    {
                        minor.Add(tick);
                    }
                }
            }
            else
            {
                int months = 1;
                foreach (int m in new[] { 1, 3, 6, 12, 24, 60, 120, 600, 1200 })
                {
                    months = m;
                    if (seconds / (m * 30.44 * 86400) <= maxMajor)
                    {
                        break;
                    }
                }
                format = months < 12 ? "MMM yyyy" : "yyyy";
                int minorMonths = months >= 12 ? Math.Max(1, months / 4) : (months == 1 ? 1 : months / 3);
                DateTime tick = new DateTime(start.Year, 1, 1);
                for (; tick <= end; tick = tick.AddMonths(minorMonths))
                {
                    if (tick < start)
                    {
                        continue;
                    }
                    int monthIndex = tick.Year * 12 + tick.Month - 1;
                    if (monthIndex % months == 0)
                    {
                        major.Add(tick);
                    }
                    else
                    {
                        minor.Add(tick);
                    }
                }
            }

            var annotation = major.ConvertAll(t => t.ToString(format, CultureInfo.CurrentCulture));
            return new DateTimeAxisRecommendations
            {
                Format = format,
                Major = major.ToArray(),
                Minor = minor.ToArray(),
                Annotation = annotation.ToArray()
            };
        }
    }
}
