using System;


namespace BelneLia.Visualisation.Controls.Trend
{
   /// <summary> A Trend or PPA Point with X/Y pair, affected by a LimitType </summary>
   public struct TrendPoint : IComparable<TrendPoint>
   {
      private Object _x;
      private Double _y;
      private Boolean _newSegment;
      private String _label;
      private TrendLineBase _line;

      /// <summary> The line the point belongs to </summary>
      public TrendLineBase Line
      {
         get { return _line; }
         set { _line = value; }
      }

      /// <summary> The X value </summary>
      public Double X
      {
         // A DateTime X is returned as its tick count, so date points sort and compare on ticks
         // rather than OLE Automation dates.
         get
         {
            if (_x is DateTime)
               return ((DateTime)_x).Ticks;
            return (Double)_x;
         }
         set
         {
            _x = value;
         }
      }

      /// <summary>
      /// A numeric X is read back as a tick count, e.g. 630822816000000000.0 becomes 1 January
      /// 2000.
      /// </summary>
      public DateTime DateTimeX
      {
         get
         {
            if (_x is DateTime)
               return (DateTime)_x;
            return new DateTime((long)(Double)_x);
         }
         set
         {
            _x = value;
         }
      }

      public Object ObjectX
      {
         get { return _x; }
      }

      /// <summary>The Y value </summary>
      public Double Y
      {
         get { return _y; }
         set
         {
            _y = value;
         }
      }

      /// <summary> Indicates that the point is the first point in a new trace/segment</summary>
      public Boolean NewSegment
      {
         get { return _newSegment; }
         set { _newSegment = value; }
      }

      /// <summary>Set a tag to a point to be used when the tool tips is displayed</summary>
      public String Label
      {
         get { return _label; }
         set { _label = value; }
      }

      /// <summary>
      /// Prints the stored object, so dates keep their date form here while X gives ticks.
      /// </summary>
      public String XAsString
      {
         get
         {
            return _x.ToString();
         }
      }

      public String YAsString
      {
         get { return _y.ToString();  }
      }

      /// <summary>
      /// Compair to points together in ascending or descending order
      /// </summary>
      /// <param name="other"> point to comare</param>
      /// <returns>greater or less than the other point </returns>
      public int CompareTo(TrendPoint other)
      {
         if (other.X < X)
         {
            return 1;
         }
         else if (other.X > X)
         {
            return -1;
         }
         else
         {
            return 0;
         }
      }
   }
}
