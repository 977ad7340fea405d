/*
 * Week tier: it aligns a date to the midnight of the Sunday that starts its week, advances by Step
 * weeks, and labels each tick with its day of month. The unit is seven days and the tier order is
 * 70.
 */
using System;
using BelneLia.Visualisation.Controls.Support;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Settings
{
    /// <summary>
    /// Defines the setting for showing weeks tier.
    /// </summary>
    public class DateTimeAxisTierSettingWeek : DateTimeAxisTierSettingBase
    {
        public override int TierOrder { get { return 70; } }

        public override TimeSpan UnitsInterval { get { return new TimeSpan(7, 0, 0, 0); } }

        protected override DateTimeAxisTextFormatter[] CreateAvailableFormatters()
        {
            return new DateTimeAxisTextFormatter[]
            {
                new DateTimeAxisTextFormatter(x => x.Day.ToString(CultureInfo.InvariantCulture)),
            };
        }

        public override DateTime GetPreviousDateTime(DateTime dateTime)
        {
            // DayOfWeek counts Sunday as 0, so subtracting it reaches Sunday: a Wednesday moves
            // back 3 days. DateTime.MinValue is kept unchanged, because moving back from it would
            // fall below the DateTime range.
            var sunday = dateTime == DateTime.MinValue ? dateTime : dateTime.AddDays(-(int)(dateTime.DayOfWeek));
            // Rebuilds the date to drop the time of day.
            return new DateTime(sunday.Year, sunday.Month, sunday.Day);
        }

        public override DateTime GetNextDateTime(DateTime dateTime)
        {
            // Step counts whole weeks: Step 2 adds 14 days.
            return dateTime.AddDays(7 * Step);
        }
    }
}
