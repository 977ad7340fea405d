using System;

using BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Settings
{
    /// <summary>
    /// Settings for century position.
    /// </summary>
    public class DateTimeAxisTierSettingCentury : DateTimeAxisTierSettingBase
    {
        /// <summary>
        /// Century has a <see cref="TierOrder"/> of 0.
        /// </summary>
        public override int TierOrder
        {
            get { return 0; }
        }

        /// <summary>
        /// Century has a <see cref="UnitsInterval"/> of 100 years.
        /// </summary>
        public override TimeSpan UnitsInterval
        {
            get { return new TimeSpan(36500,0,0,0); }
        }

        /// <inheritdoc />
        public override DateTime GetPreviousDateTime(DateTime dateTime)
        {
            // Integer division drops the last two digits, so 1987-05-14 snaps to 1900-01-01.
            return new DateTime(dateTime.Year / 100 * 100, 1,1);
        }

        /// <inheritdoc />
        public override DateTime GetNextDateTime(DateTime dateTime)
        {
            // Moves forward by Step centuries, so with a Step of 2, 1900-01-01 becomes 2100-01-01.
            return dateTime.AddYears(Step * 100);
        }
    }
}
