using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Settings;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Internal
{
    /// <summary>
    /// Lays out the tiers of a <see cref="DateTimeAxis"/> for its range: chooses the tier settings
    /// when the axis does so itself, splits the range into each tier's segments and places them.
    /// </summary>
    internal static class DateTimeAxisHelper
    {
        /// <summary>
        /// The axis of tiers the date axis shows, and the template that shows it.
        /// </summary>
        public static Axis CreateAxis(DateTimeAxis dateTimeAxis)
        {
            dateTimeAxis.Template = Styling.DateTimeAxisTemplate.Create();
            return new Axis();
        }

        public static void AutoGenerateTierSettings(DateTimeAxis axis)
        {
            var settings = DateTimeAxisTierLayout.RecommendTierSettings(axis.DateTimeRange, GetAxisLength(axis), (int)axis.TierNumberWhenAutoUpdate, axis.ConfigurationDialogSetting);
            if (settings.Count == 0) return;
            while (axis.TierSettings.Count > 0) axis.TierSettings.RemoveAt(0);
            foreach (var setting in settings) axis.TierSettings.Add(setting);
        }

        private static double GetAxisLength(DateTimeAxis axis)
        {
            return IsVerticalTierOrientation(axis.Orientation) ? axis.ActualWidth : axis.ActualHeight;
        }

        public static void UpdateDateTimeAxisTiers(DateTimeAxis axis)
        {
            axis.Axis.Tiers.Clear();
            if (axis.DateTimeRange == null) return;
            foreach (var setting in axis.TierSettings.OrderBy(x => x.TierOrder))
            {
                setting.DateTimeAxis = axis;
                var tier = new AxisTier { Tag = setting, Orientation = GetTiersOrieantation(axis.Orientation), Background = axis.TierBackground };
                axis.Axis.Tiers.Add(tier);
            }
            foreach (var tier in axis.Axis.Tiers)
            {
                FillTier(axis, tier);
            }
            axis.Axis.SelectedSegments = GetIncludedTierSegments(axis, axis.Selection);
        }

        public static void UpdateDateTimeAxisTier(DateTimeAxis axis, DateTimeAxisTierSettingBase setting, bool updateSelection)
        {
            var tier = axis.Axis.Tiers.FirstOrDefault(x => x.Tag == setting);
            if (tier == null || axis.DateTimeRange == null) return;
            FillTier(axis, tier);
            if (updateSelection)
            {
                axis.Axis.SelectedSegments = GetIncludedTierSegments(axis, axis.Selection);
            }
        }

        /// <summary>
        /// Splits the axis range into the tier's segments, placed by their fractions and labelled
        /// by the tier's recommended formats.
        /// </summary>
        private static void FillTier(DateTimeAxis axis, AxisTier tier)
        {
            var setting = (DateTimeAxisTierSettingBase)tier.Tag;
            var formatters = setting.RecommendTextFormattersToDisplay().ToList();
            DateTimeRange now = GetNowSection(axis, tier);
            tier.Segments.Clear();
            var ranges = setting.ParseDateTimeRange(axis.DateTimeRange).ToList();
            setting.Ranges = ranges;
            foreach (DateTimeRange range in ranges)
            {
                var segment = new AxisTierSegment
                {
                    Tag = range,
                    Orientation = GetSegmentsOrieantation(axis.Orientation),
                    StartFraction = GetFractionPositionForDateTimeInternal(axis, range.Start),
                    EndFraction = GetFractionPositionForDateTimeInternal(axis, range.End),
                    Texts = formatters.Select(f => f.Format(range.Start)).ToList(),
                    BorderBrush = axis.SegmentBorderBrush,
                    BorderThickness = axis.SegmentBorderThickness,
                    SelectedBackground = axis.SelectedBackground,
                    SelectedForeground = axis.SelectedForeground,
                    SelectedFontFamily = axis.SelectedFontFamily,
                    SelectedFontSize = axis.SelectedFontSize,
                    SelectedFontStretch = axis.SelectedFontStretch,
                    SelectedFontStyle = axis.SelectedFontStyle,
                    SelectedFontWeight = axis.SelectedFontWeight,
                };
                if (now != null && range.Start <= now.Start && now.Start < range.End)
                {
                    segment.Background = axis.NowSectionBrush;
                }
                tier.Segments.Add(segment);
            }
        }

        /// <summary>
        /// The present moment, in the axis' time zone, when the tier is the one that marks it: the
        /// minor tier for Auto, else the tier of the chosen unit.
        /// </summary>
        private static DateTimeRange GetNowSection(DateTimeAxis axis, AxisTier tier)
        {
            var setting = tier.Tag;
            bool marks;
            switch (axis.NowSectionRange)
            {
                case DateTimeAxisNowSectionRange.Auto: marks = tier == axis.Axis.Tiers.LastOrDefault(); break;
                case DateTimeAxisNowSectionRange.CurrentMinute: marks = setting is DateTimeAxisTierSettingMinute; break;
                case DateTimeAxisNowSectionRange.CurrentHour: marks = setting is DateTimeAxisTierSettingHour; break;
                case DateTimeAxisNowSectionRange.CurrentDay: marks = setting is DateTimeAxisTierSettingDay; break;
                case DateTimeAxisNowSectionRange.CurrentWeek: marks = setting is DateTimeAxisTierSettingWeek; break;
                case DateTimeAxisNowSectionRange.CurrentMonth: marks = setting is DateTimeAxisTierSettingMonth; break;
                case DateTimeAxisNowSectionRange.CurrentYear: marks = setting is DateTimeAxisTierSettingYear; break;
                default: marks = false; break;
            }
            if (!marks) return null;
            DateTime now = TimeZoneInfo.ConvertTime(DateTime.Now, axis.NowSectionRangeTimeZoneInfo ?? TimeZoneInfo.Local);
            return new DateTimeRange(now, now);
        }

        public static DateTimeRange CommonExpand(DateTimeRange range, double factor)
        {
            return CommonExpand(range, factor, TimeSpan.MaxValue, TimeSpan.Zero);
        }

        /// <summary>
        /// The range around the same centre with its duration times factor, kept within the
        /// minimum and maximum durations.
        /// </summary>
        public static DateTimeRange CommonExpand(DateTimeRange range, double factor, TimeSpan maxDuration, TimeSpan minDuration)
        {
            double ticks = range.Duration.Ticks * factor;
            ticks = Math.Max(minDuration.Ticks, Math.Min(maxDuration.Ticks, ticks));
            DateTime centre = range.GetDateTimeAt(0.5);
            long half = (long)(ticks / 2);
            long startTicks = Math.Max(DateTime.MinValue.Ticks, centre.Ticks - half);
            long endTicks = Math.Min(DateTime.MaxValue.Ticks, startTicks + (long)ticks);
            return new DateTimeRange(new DateTime(startTicks, range.Start.Kind), new DateTime(endTicks, range.Start.Kind));
        }

        public static DateTimeRange CommonShift(DateTimeRange range, TimeSpan timeSpan)
        {
            var shifted = new DateTimeRange(range.Start, range.End);
            shifted.Shift(timeSpan);
            return shifted;
        }

        /// <summary>
        /// The segments, of every tier, that lie inside one of the ranges.
        /// </summary>
        public static IEnumerable<AxisTierSegment> GetIncludedTierSegments(DateTimeAxis axis, IEnumerable<DateTimeRange> ranges)
        {
            if (ranges == null) return new AxisTierSegment[0];
            var list = ranges.ToList();
            return axis.Axis.Tiers.SelectMany(t => t.Segments)
                .Where(s => list.Any(r => r.Start <= ((DateTimeRange)s.Tag).Start && ((DateTimeRange)s.Tag).End <= r.End))
                .ToArray();
        }

        /// <summary>
        /// The ranges the segments cover, with touching and overlapping ones joined.
        /// </summary>
        public static IEnumerable<DateTimeRange> GetIncludedDateTimeRanges(IEnumerable<AxisTierSegment> segments)
        {
            var result = new List<DateTimeRange>();
            if (segments == null) return result;
            foreach (var range in segments.Select(s => s.Tag as DateTimeRange).Where(r => r != null).OrderBy(r => r.Start))
            {
                var last = result.LastOrDefault();
                if (last != null && range.Start <= last.End)
                {
                    last.End = DateTimeRange.Max(last.End, range.End);
                }
                else
                {
                    result.Add(new DateTimeRange(range.Start, range.End));
                }
            }
            return result;
        }

        public static bool HasSameContents(IEnumerable<DateTimeRange> a, IEnumerable<DateTimeRange> b)
        {
            var x = (a ?? Enumerable.Empty<DateTimeRange>()).ToList();
            var y = (b ?? Enumerable.Empty<DateTimeRange>()).ToList();
            return x.Count == y.Count && x.Zip(y, (p, q) => p.Start == q.Start && p.End == q.End).All(same => same);
        }

        /// <summary>True when the tiers stack top to bottom or bottom to top, i.e. run horizontally.</summary>
        public static bool IsVerticalTierOrientation(DateTimeAxisOrientation orientation)
        {
            return orientation <= DateTimeAxisOrientation.BottomToTopWithRightToLeft;
        }

        public static AxisOrientation GetTiersOrieantation(DateTimeAxisOrientation orientation)
        {
            switch (orientation)
            {
                case DateTimeAxisOrientation.TopToBottomWithLeftToRight:
                case DateTimeAxisOrientation.TopToBottomWithRightToLeft: return AxisOrientation.TopToBottom;
                case DateTimeAxisOrientation.BottomToTopWithLeftToRight:
                case DateTimeAxisOrientation.BottomToTopWithRightToLeft: return AxisOrientation.BottomToTop;
                case DateTimeAxisOrientation.LeftToRightWithTopToBottom:
                case DateTimeAxisOrientation.LeftToRightWithBottomToTop: return AxisOrientation.LeftToRight;
                default: return AxisOrientation.RightToLeft;
            }
        }

        public static AxisOrientation GetSegmentsOrieantation(DateTimeAxisOrientation orientation)
        {
            switch (orientation)
            {
                case DateTimeAxisOrientation.TopToBottomWithLeftToRight:
                case DateTimeAxisOrientation.BottomToTopWithLeftToRight: return AxisOrientation.LeftToRight;
                case DateTimeAxisOrientation.TopToBottomWithRightToLeft:
                case DateTimeAxisOrientation.BottomToTopWithRightToLeft: return AxisOrientation.RightToLeft;
                case DateTimeAxisOrientation.LeftToRightWithTopToBottom:
                case DateTimeAxisOrientation.RightToLeftWithTopToBottom: return AxisOrientation.TopToBottom;
                default: return AxisOrientation.BottomToTop;
            }
        }

        /// <summary>
        /// Where a time lies along the axis, 0 at the range start and 1 at its end. An axis with a
        /// non-continuous tier (working days) leaves out the gaps between that tier's segments.
        /// </summary>
        public static double GetFractionPositionForDateTimeInternal(DateTimeAxis axis, DateTime dateTime)
        {
            return DateTimeAxisTierLayout.GetFractionPosition(axis.DateTimeRange, GetShownRanges(axis), dateTime);
        }

        public static DateTime GetDateTimeAtFractionPositionInternal(DateTimeAxis axis, double fractionPosition)
        {
            return DateTimeAxisTierLayout.GetDateTimeAtFractionPosition(axis.DateTimeRange, GetShownRanges(axis), fractionPosition);
        }

        private static IList<DateTimeRange> GetShownRanges(DateTimeAxis axis)
        {
            var gapped = axis.TierSettings.FirstOrDefault(x => !x.IsContinuous);
            return gapped == null ? null : gapped.ParseDateTimeRange(axis.DateTimeRange).ToList();
        }
    }
}
