/*
 * A trend line keyed by DateTime. Points keep their DateTime X, and SortedX is on, so points are
 * ordered by tick count. X values are formatted back into dates, and FindYForX accepts either
 * ticks as a double or a DateTime.
 */
using System;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class DateTrendLine : TrendLineBase
    {
        public DateTrendLine(string annotation)
            : base(annotation)
        {
            SortedX = true;
        }

        public int AddPoint(DateTime x, double y, bool newSegment, string label)
        {
            return AddPoint((object)x, y, newSegment, label);
        }

        public override string XToString(double x, IFormatProvider formatProvider)
        {
            return String.Format(formatProvider,"{0:g}",new DateTime((long)x));
        }

        public override object FindYForX(object x)
        {
            if (x is double)
            {
                return FindYForX((double)x);
            }
            return FindYForX(((DateTime)x).Ticks);
        }

    }
}
