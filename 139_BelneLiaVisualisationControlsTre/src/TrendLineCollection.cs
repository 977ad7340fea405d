using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Trend
{
   /// <summary>
   /// A derived ObservableCollection that only accepts ITrendLineBase butmore specifically
   /// keeps Trend lines - DoubleTrendLine, DateTrendLine and BarTrendLine/>
   /// </summary>
   public class TrendLineCollection : ObservableCollection<ITrendLineBase>
   {
      public TrendLineCollection()
      {
      }
   }

   /// <summary>
   /// Lets only DateTrendLine in through this typed Add.
   /// </summary>
   public class DateTrendLineCollection : TrendLineCollection
   {
      /// <summary>
      /// Hides rather than overrides Add, so a call through a TrendLineCollection or
      /// ObservableCollection reference skips this check.
      /// </summary>
      public new void Add(TrendLineBase item)
      {
         if (item is DateTrendLine)
            base.Add(item);
         else
            throw new ArgumentException(Properties.Resources.AddDateChartLineError, "item");
      }
   }
}
