using System;

using BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Settings
{
    /// <summary>
    /// Settings for decade position.
    /// </summary>
    public class DateTimeAxisTierSettingDecade : DateTimeAxisTierSettingBase
    {
        /// <summary>
        /// Decade has a <see cref="TierOrder"/> of 10.
        /// </summary>
        public override int TierOrder
        {
            get { return 10; }
        }

        /// <summary>
        /// Decade has a <see cref="UnitsInterval"/> of 10 years.
        /// </summary>
        public override TimeSpan UnitsInterval
        {
            get { return new TimeSpan(3650,0,0,0); }
        }

        /// <inheritdoc />
        public override DateTime GetPreviousDateTime(DateTime dateTime)
        {
            // Integer division drops the last digit, so 1987-05-14 snaps to 1980-01-01.
            return new DateTime(dateTime.Year / 10 * 10, 1, 1);
        }

        /// <inheritdoc />
        public override DateTime GetNextDateTime(DateTime dateTime)
        {
            // Moves forward by Step decades, so with a Step of 3, 1980-01-01 becomes 2010-01-01.
            return dateTime.AddYears(Step * 10);
        }
    }
}
