using System;

namespace BelneLia.Visualisation.Controls.Trend
{
   /// <summary>
   /// Line whose X values are plain doubles.
   /// </summary>
   public class DoubleTrendLine : TrendLineBase
   {
      public DoubleTrendLine(String annotation)
         : base(annotation)
      {
      }

      /// <summary>
      /// Add a new point to the line
      /// </summary>
      /// <param name="x">The x value of the point</param>
      /// <param name="y">The y value of the point</param>
      /// <param name="newSegment">if true then this point is the first point in a new segment, which is different to the preceding segments</param>
      /// <param name="label">Add a label for the point, which is displayed in the tool tip</param>
      /// <returns>The number of points added to the line</returns>
      public int AddPoint(Double x, Double y, Boolean newSegment, String label)
      {
         return base.AddPoint(x, y, newSegment, label);
      }

      /// <summary>
      /// If the range of the line is X, given parameter X is used to calculate Y
      /// </summary>
      public override object FindYForX(object x)
      {
         return FindYForX((Double)x);
      }
   }
}
