/*
 * Second tier: it floors a date to a multiple of Step seconds within its minute, advances by Step
 * seconds, and labels ticks with the second in invariant digits. It has order 120, a one-second
 * unit, and allows step recommendation.
 */
using System;
using System.Windows;
using System.Globalization;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Settings
{
    /// <summary>
    /// Defines the setting for showing seconds tier.
    /// </summary>
    public class DateTimeAxisTierSettingSecond : DateTimeAxisTierSettingBase
    {
        public override int TierOrder { get { return 120; } }

        public override TimeSpan UnitsInterval { get { return new TimeSpan(0, 0, 1); } }

        public override bool AllowRecommendInSteps { get { return true; } }

        protected override DateTimeAxisTextFormatter[] CreateAvailableFormatters()
        {
            return new DateTimeAxisTextFormatter[]
            {
                new DateTimeAxisTextFormatter(x => x.Second.ToString(CultureInfo.InvariantCulture))
            };
        }

        public override DateTime GetPreviousDateTime(DateTime dateTime)
        {
            // Floors the second to a multiple of Step and drops milliseconds and ticks. With Step
            // 10, 12:00:37.5 gives 12:00:30.
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second / Step * Step);
        }

        public override DateTime GetNextDateTime(DateTime dateTime)
        {
            // Adds Step seconds to the value as given.
            return dateTime.AddSeconds(Step);
        }
    }
}
