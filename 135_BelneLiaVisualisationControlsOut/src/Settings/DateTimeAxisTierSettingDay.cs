using System;
using System.Linq;
using System.Collections.Generic;

using BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Styling;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Settings
{
    /// <summary>
    /// Settings for day tier.
    /// </summary>
    public class DateTimeAxisTierSettingDay : DateTimeAxisTierSettingBase
    {
        /// <summary>
        /// Day has a <see cref="TierOrder"/> of 90.
        /// </summary>
        public override int TierOrder
        {
            get { return 90; }
        }

        /// <summary>
        /// Day has a <see cref="UnitsInterval"/> of 1 day.
        /// </summary>
        public override TimeSpan UnitsInterval
        {
            get { return new TimeSpan(1,0,0,0); }
        }

        /// <summary>
        /// Creates a collection of <see cref="DateTimeAxisTextFormatter"/> available as options for displaying labels, e.g. day of week initial, etc. 
        /// </summary>
        /// <returns>A collection of <see cref="DateTimeAxisTextFormatter"/> representing available options for displaying tier labels.</returns>
        protected override DateTimeAxisTextFormatter[] CreateAvailableFormatters()
        {
            return new[]
                   {
                       new DateTimeAxisTextFormatter(x => x.DayOfWeek.ToString().Substring(0, 1)) {Tag = "Day"}
                   };
        }

        /// <inheritdoc />
        protected internal override IEnumerable<DateTimeAxisTextFormatter> RecommendTextFormattersToDisplay()
        {
            var axis = DateTimeAxis.Axis;
            if (axis != null)
            {
                var firstTier = axis.Tiers.FirstOrDefault();

                // The first tier on the axis gets the "Date" formatters and every other position
                // gets the "Day" initial, so the same setting labels differently depending on
                // where it sits.
                if (firstTier.Tag == this)
                {
                    // Matches on Tag, so the result holds only those available formatters whose
                    // Tag is "Date".
                    return AvailableFormatters.Where(x => Equals(x.Tag, "Date"));
                }

                return AvailableFormatters.Where(x => Equals(x.Tag, "Day"));
            }

            // With no axis available, the choice falls back to the base recommendation.
            return base.RecommendTextFormattersToDisplay();
        }

        /// <inheritdoc />
        public override DateTime GetPreviousDateTime(DateTime dateTime)
        {
            // Rounds the day down to a multiple of Step within the same month. Max keeps it at 1
            // or above, since day 0 is invalid. With a Step of 7, the 3rd gives the 1st and the
            // 15th gives the 14th.
            return new DateTime(dateTime.Year, dateTime.Month, Math.Max(1, (dateTime.Day / Step) * Step));
        }

        /// <inheritdoc />
        public override DateTime GetNextDateTime(DateTime dateTime)
        {
            // Adds Step calendar days, so stepping may cross into the next month.
            return dateTime.AddDays(Step);
        }
    }
}
