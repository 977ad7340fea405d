/*
 * A value type for one point of a trend line. X is held as either a DateTime or a boxed double,
 * alongside Y, a label, a new-segment flag and a back-reference to its line. X reads a DateTime as
 * its tick count, so date and numeric points share one ordering, which CompareTo uses.
 */
using System;

namespace BelneLia.Visualisation.Controls.Trend
{
    public struct TrendPoint : IComparable<TrendPoint>
    {
        /// <summary>
        /// Null in a default TrendPoint until X or DateTimeX is set. Until then the X, DateTimeX
        /// and XAsString getters throw.
        /// </summary>
        private object _x;
        private double _y;
        private bool _newSegment;
        private string _label;
        private TrendLineBase _line;

        public TrendLineBase Line
        {
            get { return _line; }
            set { _line = value; }
        }

        public double X
        {
            get
            {
                return _x is DateTime ? ((DateTime)_x).Ticks : (double)_x;
            }
            set
            {
                _x = value;
            }
        }

        public DateTime DateTimeX
        {
            get
            {
                // A double X is taken as ticks, so X = 10000000 reads as one second after
                // DateTime.MinValue.
                return _x is DateTime ? (DateTime)_x : new DateTime((long)(double)_x);
            }
            set
            {
                _x = value;
            }
        }

        public object ObjectX
        {
            get
            {
                return _x;
            }
        }

        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }

        public bool NewSegment
        {
            get { return _newSegment; }
            set { _newSegment = value; }
        }

        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        public string XAsString
        {
            get { return _x.ToString(); }
        }
 
        public string YAsString
        {
            get { return _y.ToString(); }
        }

        public int CompareTo(TrendPoint other)
        {
            if (other.X < X)
            {
                return 1;
            }
            if (other.X > X)
            {
                return -1;
            }
            return 0;
        }
    };
}
