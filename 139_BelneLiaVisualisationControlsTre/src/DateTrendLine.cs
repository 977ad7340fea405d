using System;

namespace BelneLia.Visualisation.Controls.Trend
{
   /// <summary>
   /// Line whose X values are DateTime, stored as ticks through TrendPoint.
   /// </summary>
   public class DateTrendLine : TrendLineBase
   {
      public DateTrendLine(String annotation)
         : base(annotation)
      {
         // Dates are expected to arrive in time order, so the line is marked sorted on X.
         SortedX = true;
      }

      /// <summary>
      /// Add a new point to the line
      /// </summary>
      /// <param name="x">The x value of the point</param>
      /// <param name="y">The y value of the point</param>
      /// <param name="newSegment">if true then this point is the first point in a new segment, which is different to the preceding segments</param>
      /// <param name="label">Add a label for the point, which is displayed in the tool tip</param>
      /// <returns>The number of points added to the line</returns>
      public Int32 AddPoint(DateTime x, Double y, Boolean newSegment, String label)
      {
         return base.AddPoint(x, y, newSegment, label);
      }

      /// <summary>
      /// Conversion method for the dates and times on the coordinate axes
      /// </summary>
      /// <param name="x">input datetime for conversion</param>
      /// <param name="formatProvider">Format for conversion</param>
      /// <returns>converted string()</returns>
      public override String XToString(double x, IFormatProvider formatProvider)
      {
         return String.Format(formatProvider, "{0:g}", new DateTime((long)x));
      }

      /// <summary>
      /// If the range of the line is X, given parameter X is used to calculate Y
      /// </summary>
      public override object FindYForX(object x)
      {
         return (x is double) ? FindYForX((double)x) : FindYForX((double)((DateTime)x).Ticks);
      }
   }
}
