/*
 * Quarter tier: it snaps a date to a quarter start in its year, advances by Step quarters, and
 * offers labels such as "Qtr 3, 2024" down to "Q3". The unit is a 91-day span and the tier order
 * is 40.
 */
using System;
using BelneLia.Visualisation.Controls.Support;
using System.Windows;
using System.Runtime.CompilerServices;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Settings
{
    /// <summary>
    /// Defines the setting for showing quarters tier.
    /// </summary>
    public class DateTimeAxisTierSettingQuarter : DateTimeAxisTierSettingBase
    {
        public override int TierOrder { get { return 40; } }

        public override TimeSpan UnitsInterval { get { return new TimeSpan(91, 0, 0, 0); } }

        protected override DateTimeAxisTextFormatter[] CreateAvailableFormatters()
        {
            // The formatters run from the longest label to the shortest. (Month - 1) / 3 + 1 maps
            // months 1–3 to 1 and 4–6 to 2, so August gives 3.
            return new DateTimeAxisTextFormatter[]
            {
                new DateTimeAxisTextFormatter(x => "Qtr " + ((x.Month - 1) / 3 + 1) + ", " + x.ToString("yyyy")),
                new DateTimeAxisTextFormatter(x => "Qtr " + ((x.Month - 1) / 3 + 1)),
                new DateTimeAxisTextFormatter(x => "Q" + ((x.Month - 1) / 3 + 1) + ", " + x.ToString("yyyy")),
                new DateTimeAxisTextFormatter(x => "Q" + ((x.Month - 1) / 3 + 1))
            };
        }

        public override DateTime GetPreviousDateTime(DateTime dateTime)
        {
            // Tests the quarter starts from latest to earliest and returns the first one that lies
            // strictly before dateTime. For 10 May it returns 1 April. Step is not used here.
            var year = new DateTime(dateTime.Year, 1, 1);
            if (year.AddMonths(9) < dateTime)
            {
                return year.AddMonths(9);
            }
            if (year.AddMonths(6) < dateTime)
            {
                return year.AddMonths(6);
            }
            if (year.AddMonths(3) < dateTime)
            {
                return year.AddMonths(3);
            }
            return year;
        }

        public override DateTime GetNextDateTime(DateTime dateTime)
        {
            // One quarter is three months, so Step counts quarters. From 1 April with Step 2, the
            // result is 1 October.
            return dateTime.AddMonths(3 * Step);
        }
    }
}
