using System;
using System.Linq;
using BelneLia.Visualisation.Controls.Support;
using System.Windows;
using System.Runtime.CompilerServices;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Settings
{
    /// <summary>
    /// Defines the setting for showing months tier.
    /// </summary>
    public class DateTimeAxisTierSettingMonth : DateTimeAxisTierSettingBase
    {
        /// <summary>
        /// The unit length of 30 days is nominal. Stepping uses calendar months.
        /// </summary>
        public override int TierOrder { get { return 50; } }

        public override TimeSpan UnitsInterval { get { return new TimeSpan(30, 0, 0, 0); } }

        /// <summary>
        /// Month is made zero-based, divided by Step, multiplied back and made one-based again.
        /// With Step 3, May (5) gives April (4).
        /// Math.Max keeps the result at 1 or above.
        /// </summary>
        public override DateTime GetPreviousDateTime(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, Math.Max(1, (dateTime.Month - 1) / this.Step * this.Step + 1), 1);
        }

        public override DateTime GetNextDateTime(DateTime dateTime)
        {
            return dateTime.AddMonths(this.Step);
        }
    }
}
