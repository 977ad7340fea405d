using System;
using System.ComponentModel;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    ///     Represents a time period from a start to an end timestamp
    /// </summary>
    public class DateTimeRange : INotifyPropertyChanged, IComparable<DateTimeRange>
    {
        private DateTime _start;
        private DateTime _end;

        public DateTimeRange()
        {
        }

        public DateTimeRange( DateTime start, DateTime end )
        {
            _start = start;
            _end = end;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public DateTime Start
        {
            get { return _start; }
            set
            {
                if( _start != value )
                {
                    _start = value;
                    OnPropertyChanged( "Start" );
                }
            }
        }

        public DateTime End
        {
            get { return _end; }
            set
            {
                if( _end != value )
                {
                    _end = value;
                    OnPropertyChanged( "End" );
                }
            }
        }

        public TimeSpan Duration
        {
            get { return _end - _start; }
        }

        /// <summary>
        ///     A range is valid when it does not end before it starts
        /// </summary>
        public bool IsValid
        {
            get { return _start <= _end; }
        }

        public bool IsSingular
        {
            get { return _start == _end; }
        }

        /// <summary>
        ///     True when neither end has been set
        /// </summary>
        public bool IsEmpty
        {
            get { return _start == default( DateTime ) && _end == default( DateTime ); }
        }

        public bool Contains( DateTime dateTime )
        {
            return dateTime >= _start && dateTime <= _end;
        }

        /// <summary>
        ///     Widens this range so that it also covers the given range
        /// </summary>
        public void Include( DateTimeRange range )
        {
            Start = Min( _start, range.Start );
            End = Max( _end, range.End );
        }

        public void Shift( TimeSpan offset )
        {
            Start = _start + offset;
            End = _end + offset;
        }

        /// <summary>
        ///     Gets the timestamp at a fraction (0 = start, 1 = end) of the range
        /// </summary>
        public DateTime GetDateTimeAt( double fraction )
        {
            return _start.AddTicks( (long)( Duration.Ticks * fraction ) );
        }

        public static DateTime Min( DateTime a, DateTime b )
        {
            return a < b ? a : b;
        }

        public static DateTime Max( DateTime a, DateTime b )
        {
            return a > b ? a : b;
        }

        public int CompareTo( DateTimeRange other )
        {
            if( other == null )
                return 1;
            int result = _start.CompareTo( other.Start );
            return result != 0 ? result : _end.CompareTo( other.End );
        }

        protected void OnPropertyChanged( string propertyName )
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if( handler != null )
                handler( this, new PropertyChangedEventArgs( propertyName ) );
        }
    }
}
