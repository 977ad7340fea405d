using System;

using BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Styling;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Settings
{
    /// <summary>
    /// Settings for half year tier.
    /// </summary>
    public class DateTimeAxisTierSettingHalfYear : DateTimeAxisTierSettingBase
    {
        /// <summary>
        /// Half Year has a <see cref="TierOrder"/> of 30.
        /// </summary>
        public override int TierOrder
        {
            get { return 30; }
        }

        /// <summary>
        /// Half year has a <see cref="UnitsInterval"/> of 182 days.
        /// </summary>
        public override TimeSpan UnitsInterval
        {
            get { return new TimeSpan(182, 0, 0, 0); }
        }

        /// <summary>
        /// Creates a collection of <see cref="DateTimeAxisTextFormatter"/> available as options for displaying labels, e.g. displaying date, day of week, etc. 
        /// </summary>
        /// <returns>A collection of <see cref="DateTimeAxisTextFormatter"/> representing available options for displaying tier labels.</returns>
        protected override DateTimeAxisTextFormatter[] CreateAvailableFormatters()
        {
            return new[]
            {
                new DateTimeAxisTextFormatter(x => x.Month > 6 ? $"Half 2, {x.ToString("yyyy")}" : $"Half 1, {x.ToString("yyyy")}"), 
                new DateTimeAxisTextFormatter(x => x.Month > 6 ? $"2nd Half" : $"1st Half"), 
                new DateTimeAxisTextFormatter(x => x.Month > 6 ? $"H2" : $"H1"), 
            };
        }

        /// <inheritdoc />
        public override DateTime GetPreviousDateTime(DateTime dateTime)
        {
            var d = new DateTime(dateTime.Year, 1, 1);

            // The comparison is strict, so a date exactly on July 1 at midnight returns January 1
            // rather than July 1.
            if (d.AddMonths(6) < dateTime) {return d.AddMonths(6);}

            return d;
        }

        /// <inheritdoc />
        public override DateTime GetNextDateTime(DateTime dateTime)
        {
            // Adds whole months instead of UnitsInterval's 182 days, so steps stay on the Jan 1
            // and Jul 1 boundaries.
            return dateTime.AddMonths(6 * Step);
        }
    }
}
