/*
 * Working-day tier: it steps across Monday to Friday only and labels each day with the first
 * letter of its English DayOfWeek name. GetPreviousDateTime aligns a date to a Monday at midnight,
 * and GetNextDateTime walks one day at a time until Friday, then jumps over the weekend. Range
 * splitting passes both functions to the shared helper together with a one-day advance.
 */
using System;
using System.Collections.Generic;
using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Internal;
using System.Windows;
using System.Runtime.CompilerServices;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Settings
{
    /// <summary>
    /// Defines the setting for showing work days tier.
    /// </summary>
    public class DateTimeAxisTierSettingWorkingDay : DateTimeAxisTierSettingBase
    {
        public override int TierOrder { get { return 80; } }

        public override TimeSpan UnitsInterval { get { return new TimeSpan(24 + 10, 0, 0); } }

        public override bool IsContinuous { get { return false; } }

        protected override DateTimeAxisTextFormatter[] CreateAvailableFormatters()
        {
            return new DateTimeAxisTextFormatter[]
            {
                new DateTimeAxisTextFormatter(x => x.DayOfWeek.ToString().Substring(0, 1)){Tag = "Day"},
            };
        }

        public override IEnumerable<DateTimeRange> ParseDateTimeRange(DateTimeRange range)
        {
            return DateTimeAxisSettingHelper.ParseDateTimeRange(range, Step, GetPreviousDateTime, GetNextDateTime, x => x.AddDays(1));
        }

        public override DateTime GetPreviousDateTime(DateTime dateTime)
        {
            // Saturday and Sunday move forward to the following Monday, by 2 days and 1 day.
            if (dateTime.DayOfWeek == DayOfWeek.Saturday)
            {
                return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day).AddDays(2);
            }
            else if (dateTime.DayOfWeek == DayOfWeek.Sunday)
            {
                return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day).AddDays(1);
            }
            else
            {
                // Weekdays move back to the Monday of their own week: Thursday (4) gives 1 - 4 =
                // -3 days. Each branch strips the time of day.
                return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day).AddDays(1 - (int)dateTime.DayOfWeek);
            }
        }

        public override DateTime GetNextDateTime(DateTime dateTime)
        {
            if (dateTime.DayOfWeek == DayOfWeek.Friday)
            {
                // From Friday the result skips the weekend, plus Step - 1 extra weeks. Step 1 adds
                // 3 days, reaching Monday; Step 2 adds 10 days, reaching the Monday after next.
                return dateTime.AddDays((Step - 1) * 7 + 3);
            }
            return dateTime.AddDays(1);
        }
    }
}
