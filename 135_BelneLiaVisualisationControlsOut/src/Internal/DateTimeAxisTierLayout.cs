using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Settings;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Internal
{
    /// <summary>
    /// The tier choice and positions of a date axis, apart from its controls: which tiers show a
    /// range over a length, and where a time lies along the axis.
    /// </summary>
    internal static class DateTimeAxisTierLayout
    {
        /// <summary>The shortest segment, in pixels, the automatic layout allows.</summary>
        internal const double MinSegmentLength = 24d;

        /// <summary>
        /// Steps the automatic layout may group units in, where the tier allows it: ones that divide
        /// the next unit up (a day into hours, an hour into minutes).
        /// </summary>
        private static int[] GetRecommendedSteps(DateTimeAxisTierSettingBase setting)
        {
            if (!setting.AllowRecommendInSteps) return new[] { 1 };
            if (setting.UnitsInterval == TimeSpan.FromHours(1)) return new[] { 1, 2, 3, 4, 6, 12 };
            if (setting.UnitsInterval < TimeSpan.FromHours(1)) return new[] { 1, 2, 5, 10, 15, 30 };
            return new[] { 1, 2, 5 };
        }

        /// <summary>
        /// All tier settings the automatic layout chooses from, finest last.
        /// </summary>
        internal static IList<DateTimeAxisTierSettingBase> CreateAllowedSettings(DateTimeAxisConfigurationDialogSetting allowed)
        {
            var settings = new List<DateTimeAxisTierSettingBase>();
            if (allowed.AllowTierOfCentury) settings.Add(new DateTimeAxisTierSettingCentury());
            if (allowed.AllowTierOfDecade) settings.Add(new DateTimeAxisTierSettingDecade());
            if (allowed.AllowTierOfYear) settings.Add(new DateTimeAxisTierSettingYear());
            if (allowed.AllowTierOfHalfYear) settings.Add(new DateTimeAxisTierSettingHalfYear());
            if (allowed.AllowTierOfQuarter) settings.Add(new DateTimeAxisTierSettingQuarter());
            if (allowed.AllowTierOfMonth) settings.Add(new DateTimeAxisTierSettingMonth());
            if (allowed.AllowTierOfThirdsOfMonth) settings.Add(new DateTimeAxisTierSettingThirdsOfMonth());
            if (allowed.AllowTierOfWeek) settings.Add(new DateTimeAxisTierSettingWeek());
            if (allowed.AllowTierOfDay) settings.Add(new DateTimeAxisTierSettingDay());
            if (allowed.AllowTierOfHour) settings.Add(new DateTimeAxisTierSettingHour());
            if (allowed.AllowTierOfMinute) settings.Add(new DateTimeAxisTierSettingMinute());
            if (allowed.AllowTierOfSecond) settings.Add(new DateTimeAxisTierSettingSecond());
            return settings;
        }

        /// <summary>
        /// The tiers for a range shown over a length: the minor (last) tier is the finest whose
        /// segments are at least MinSegmentLength long, grouped in steps where the tier allows it;
        /// each tier above it is the next coarser of century, decade, year, month, day, hour, minute.
        /// </summary>
        internal static IList<DateTimeAxisTierSettingBase> RecommendTierSettings(DateTimeRange range, double length, int tierNumber, DateTimeAxisConfigurationDialogSetting allowed)
        {
            var candidates = CreateAllowedSettings(allowed);
            var result = new List<DateTimeAxisTierSettingBase>();
            if (candidates.Count == 0 || range == null || range.Duration <= TimeSpan.Zero || length <= 0)
            {
                return result;
            }
            int maxSegments = Math.Max(1, (int)(length / MinSegmentLength));
            DateTimeAxisTierSettingBase minor = null;
            foreach (var setting in candidates.OrderByDescending(x => x.TierOrder))
            {
                foreach (int step in GetRecommendedSteps(setting))
                {
                    if (range.Duration.Ticks / (setting.UnitsInterval.Ticks * (double)step) <= maxSegments)
                    {
                        setting.Step = step;
                        minor = setting;
                        break;
                    }
                }
                if (minor != null) break;
            }
            if (minor == null)
            {
                minor = candidates.OrderBy(x => x.TierOrder).First();
            }
            result.Add(minor);
            var majors = candidates.Where(x => x is DateTimeAxisTierSettingCentury || x is DateTimeAxisTierSettingDecade || x is DateTimeAxisTierSettingYear
                || x is DateTimeAxisTierSettingMonth || x is DateTimeAxisTierSettingDay || x is DateTimeAxisTierSettingHour || x is DateTimeAxisTierSettingMinute)
                .OrderByDescending(x => x.TierOrder).ToList();
            while (result.Count < tierNumber)
            {
                var major = majors.FirstOrDefault(x => x.TierOrder < result[0].TierOrder);
                if (major == null) break;
                result.Insert(0, major);
            }
            return result;
        }

        internal static double GetFractionPosition(DateTimeRange range, IList<DateTimeRange> shown, DateTime dateTime)
        {
            if (shown == null || shown.Count == 0)
            {
                return range.Duration.Ticks == 0 ? 0 : (dateTime - range.Start).Ticks / (double)range.Duration.Ticks;
            }
            long total = 0, before = 0;
            foreach (var r in shown)
            {
                long start = Math.Max(r.Start.Ticks, range.Start.Ticks), end = Math.Min(r.End.Ticks, range.End.Ticks);
                if (end <= start) continue;
                total += end - start;
                if (dateTime.Ticks >= end) before += end - start;
                else if (dateTime.Ticks > start) before += dateTime.Ticks - start;
            }
            return total == 0 ? 0 : before / (double)total;
        }

        internal static DateTime GetDateTimeAtFractionPosition(DateTimeRange range, IList<DateTimeRange> shown, double fraction)
        {
            if (shown == null || shown.Count == 0)
            {
                return range.GetDateTimeAt(fraction);
            }
            var clipped = shown.Select(r => new { Start = Math.Max(r.Start.Ticks, range.Start.Ticks), End = Math.Min(r.End.Ticks, range.End.Ticks) })
                .Where(r => r.End > r.Start).ToList();
            long total = clipped.Sum(r => r.End - r.Start);
            long remaining = (long)(total * fraction);
            foreach (var r in clipped)
            {
                if (remaining <= r.End - r.Start) return new DateTime(r.Start + remaining);
                remaining -= r.End - r.Start;
            }
            return range.GetDateTimeAt(fraction);
        }
    }
}
