using System;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Trend
{
   /// <summary>
   /// A collection of BarTrendLine
   /// </summary>
   public class BarTrendLineCollection : TrendLineCollection
   {
      /// <summary>
      /// Add a new BarTrendLine to then collection
      /// </summary>
      /// <param name="item">The BarTrendline to add</param>
      public new void Add(TrendLineBase item)
      {
         if (item is BarTrendLine)
            base.Add(item);
         else
            throw new ArgumentException(Properties.Resources.AddDateChartLineError, "item");
      }
   }
}
