/*
 * Minute tier: it floors a date to a multiple of Step minutes within its hour, advances by Step
 * minutes, and labels ticks with the minute number in invariant digits. It reports order 110, a
 * one-minute unit, and that it allows step recommendation.
 */
using System;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Internal;
using BelneLia.Visualisation.Controls.Support;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Settings
{
    /// <summary>
    /// Defines the setting for showing minutes tier.
    /// </summary>
    public class DateTimeAxisTierSettingMinute : DateTimeAxisTierSettingBase
    {
        public override int TierOrder { get { return 110; } }

        public override TimeSpan UnitsInterval { get { return new TimeSpan(0, 1, 0); } }

        public override bool AllowRecommendInSteps { get { return true; } }

        protected override DateTimeAxisTextFormatter[] CreateAvailableFormatters()
        {
            return new DateTimeAxisTextFormatter[]
            {
                new DateTimeAxisTextFormatter(x => x.Minute.ToString(CultureInfo.InvariantCulture))
            };
        }

        public override DateTime GetPreviousDateTime(DateTime dateTime)
        {
            // Keeps the date and hour, floors the minute to a multiple of Step and drops the
            // seconds. With Step 15, 09:44:30 becomes 09:30:00.
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute / Step * Step, 0);
        }

        public override DateTime GetNextDateTime(DateTime dateTime)
        {
            // Adds Step minutes with no realignment, so the result is on the grid only if the
            // input was.
            return dateTime.AddMinutes(Step);
        }
    }
}
