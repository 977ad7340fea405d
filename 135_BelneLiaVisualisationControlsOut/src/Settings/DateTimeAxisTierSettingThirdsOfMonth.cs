/*
 * Splits each month into three segments starting on the 1st, the 11th and the 21st. It labels them
 * B, M or E, optionally with the month name, or by day number. GetPreviousDateTime finds a segment
 * start, and GetNextDateTime walks to the next one, closing the last segment at the first of the
 * following month. Range splitting goes through the shared helper with those two functions.
 */
using System;
using System.Collections.Generic;
using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Internal;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Settings
{
    /// <summary>
    /// Defines the setting for showing thirds of month tier.
    /// </summary>
    public class DateTimeAxisTierSettingThirdsOfMonth : DateTimeAxisTierSettingBase
    {
        public override int TierOrder { get { return 60; } }

        public override TimeSpan UnitsInterval { get { return new TimeSpan(10, 0, 0, 0); } }

        protected override DateTimeAxisTextFormatter[] CreateAvailableFormatters()
        {
            // The day thresholds 10 and 20 label the segment starts: day 1 gives B, day 11 gives
            // M, and day 21 gives E. The "MMM" month name follows the current culture.
            return new DateTimeAxisTextFormatter[]
            {
                new DateTimeAxisTextFormatter(x => x.Day >= 10 ? x.Day >= 20 ? x.ToString("MMM") + " E" : x.ToString("MMM") + " M" : x.ToString("MMM") + " B"),
                new DateTimeAxisTextFormatter(x => x.Day >= 10 ? x.Day >= 20 ? "E" : "M" : "B"),
                new DateTimeAxisTextFormatter(x => x.Day.ToString(CultureInfo.InvariantCulture)),
            };
        }

        public override IEnumerable<DateTimeRange> ParseDateTimeRange(DateTimeRange range)
        {
            // Hands the range, Step and this tier's align and advance functions to the shared
            // helper.
            return DateTimeAxisSettingHelper.ParseDateTimeRange(range, Step, GetPreviousDateTime, GetNextDateTime, false);
        }

        public override DateTime GetPreviousDateTime(DateTime dateTime)
        {
            // Returns the latest of the 21st, the 11th or the 1st that lies strictly before
            // dateTime. The 15th gives the 11th, and the 25th gives the 21st.
            var month = new DateTime(dateTime.Year, dateTime.Month, 1);
            if (month.AddDays(20.0) < dateTime)
            {
                return month.AddDays(20.0);
            }
            if (month.AddDays(10.0) < dateTime)
            {
                return month.AddDays(10.0);
            }
            return month;
        }

        public override DateTime GetNextDateTime(DateTime dateTime)
        {
            // Ten days on from a segment start reaches the next start within the month. Otherwise
            // the result snaps to the first of the next month. For example, 21 Feb plus 10 days is
            // 3 March, which changes the month and gives 1 March.
            var next = dateTime.AddDays(10.0);
            if (next.Month != dateTime.Month)
            {
                return new DateTime(dateTime.Year, dateTime.Month, 1).AddMonths(1);
            }
            else
            {
                // Catches a step that stays in the month but lands on day 30 or 31. For 21 January
                // the step gives 31 January, so the result is 1 February instead.
                if (next.Day >= 30)
                {
                    return new DateTime(dateTime.Year, dateTime.Month, 1).AddMonths(1);
                }
            }
            return next;
        }
    }
}
