/*
 * A trend line collection whose Add accepts only BarTrendLine instances and throws
 * ArgumentException for any other line type.
 */
using System;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class BarTrendLineCollection : TrendLineCollection
    {
        public new void Add(TrendLineBase item)
        {
            if (item is BarTrendLine)
            {
                base.Add(item);
            }
            else
            {
                throw new ArgumentException(Properties.Resources.AddDateChartLineError, "item");
            }
        }
    }
}
