/*
 * Hour tier of the date axis: it aligns a date down to a multiple of Step hours within its day,
 * advances by Step hours, and labels each tick with its hour number in invariant-culture digits.
 * The three property overrides set its tier order, its one-hour unit, and that it allows step
 * recommendation.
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
    /// Defines the setting for showing hours tier.
    /// </summary>
    public class DateTimeAxisTierSettingHour : DateTimeAxisTierSettingBase
    {
        public override int TierOrder { get { return 100; } }

        public override TimeSpan UnitsInterval { get { return new TimeSpan(1, 0, 0); } }

        public override bool AllowRecommendInSteps { get { return true; } }

        protected override DateTimeAxisTextFormatter[] CreateAvailableFormatters()
        {
            return new DateTimeAxisTextFormatter[]
            {
                new DateTimeAxisTextFormatter(x => x.Hour.ToString(CultureInfo.InvariantCulture))
            };
        }

        public override DateTime GetPreviousDateTime(DateTime dateTime)
        {
            // Integer division floors the hour to a multiple of Step and drops the minutes and
            // seconds. With Step 6, 14:35 becomes 12:00. Step must be nonzero, or the division
            // throws.
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour / this.Step * this.Step, 0, 0);
        }

        public override DateTime GetNextDateTime(DateTime dateTime)
        {
            // Adds Step hours to the value as given, without realigning it.
            return dateTime.AddHours(this.Step);
        }
    }
}
