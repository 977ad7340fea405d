/*
 * Year tier: it floors a date to 1 January of a year that is a multiple of Step and advances by
 * Step years. The unit is a 365-day span, the tier order is 20, and step recommendation is
 * allowed.
 */
using System;
using BelneLia.Visualisation.Controls.Support;
using System.Windows;
using System.Runtime.CompilerServices;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Settings
{
    /// <summary>
    /// Defines the setting for showing years tier.
    /// </summary>
    public class DateTimeAxisTierSettingYear : DateTimeAxisTierSettingBase
    {
        public override int TierOrder { get { return 20; } }

        public override TimeSpan UnitsInterval { get { return new TimeSpan(365, 0, 0, 0); } }

        public override bool AllowRecommendInSteps { get { return true; } }

        public override DateTime GetPreviousDateTime(DateTime dateTime)
        {
            // With Step 10, any date in 2023 gives 1 January 2020.
            return new DateTime(dateTime.Year / Step * Step, 1, 1);
        }

        public override DateTime GetNextDateTime(DateTime dateTime)
        {
            return dateTime.AddYears(Step);
        }
    }
}
