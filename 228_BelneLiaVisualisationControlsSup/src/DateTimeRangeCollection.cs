/*
 * Keeps an editable list of DateTimeRange items and raises one DateTimeRangeChanged event whenever
 * the set of ranges or any held range's Start or End changes. Each insertion path subscribes the
 * shared handler to the item's PropertyChanged and each removal path unsubscribes it, so edits
 * made directly on a held range still surface as collection changes. Conflate sorts and merges
 * overlapping ranges, using the _updating flag so its many internal edits produce at most one
 * event at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    ///     Represents a collection of timestamps
    /// </summary>
    public class DateTimeRangeCollection : IDateTimeRangeCollection, IList<DateTimeRange>
    {
        /// <summary>
        /// One delegate instance, created per collection, is attached to every held range and
        /// detached with the same instance on removal.
        /// </summary>
        private readonly PropertyChangedEventHandler _datePropertyChanged;
        /// <summary>
        /// While true, DateTimeRangeHasChanged is silent; only Conflate sets it.
        /// </summary>
        private bool _updating;
        private List<DateTimeRange> _list;
        public DateTimeRangeCollection()
        {
            _datePropertyChanged = DatePropertyChanged;
            _list = new List<DateTimeRange>();
        }

        public DateTimeRangeCollection( IEnumerable<DateTimeRange> collection )
        {
            _datePropertyChanged = DatePropertyChanged;
            _list = new List<DateTimeRange>( collection );

            // Subscribes over the copied list, so ranges added later to the source enumerable are
            // not watched.
            foreach( DateTimeRange collectionRange in _list )
            {
                collectionRange.PropertyChanged += _datePropertyChanged;
            }
        }

        public DateTimeRangeCollection( params DateTimeRange[] collection )
        {
            _datePropertyChanged = DatePropertyChanged;
            _list = new List<DateTimeRange>( collection );

            foreach( DateTimeRange collectionRange in collection )
            {
                collectionRange.PropertyChanged += _datePropertyChanged;
            }
        }

        public void Add( DateTime start, DateTime end )
        {
            Add( new DateTimeRange( start, end ) );
        }

        public void Add( DateTimeRange range )
        {
            range.PropertyChanged += _datePropertyChanged;
            _list.Add( range );
            DateTimeRangeHasChanged();
        }

        public void AddRange( IEnumerable<DateTimeRange> range )
        {
            if (range == null)
                return;

            // Copies the input first so it is enumerated only once; an empty but non-null input
            // still raises the change event.
            var ranges = new List<DateTimeRange>( range );
            foreach( DateTimeRange collectionRange in ranges )
            {
                collectionRange.PropertyChanged += _datePropertyChanged;
            }
            _list.AddRange( ranges );
            DateTimeRangeHasChanged();
        }

        public bool Remove( DateTimeRange range )
        {
            if( _list.Remove( range ) )
            {
                // Unsubscribes and notifies only when the item was found; a missing item leaves
                // everything untouched and returns false.
                range.PropertyChanged -= _datePropertyChanged;
                DateTimeRangeHasChanged();
                return true;
            }
            return false;
        }

        public void RemoveAt( int index )
        {
            // Read before removal so the handler can be detached; an out-of-range index throws
            // here before anything changes.
            var existing = _list[ index ];
            _list.RemoveAt( index );
            existing.PropertyChanged -= _datePropertyChanged;
            DateTimeRangeHasChanged();
        }

        public void Sort()
        {
            // Reorders in place without raising DateTimeRangeChanged.
            _list.Sort();
        }

        public void Clear()
        {
            // Detaches every range before clearing; the event fires even when the list was already
            // empty.
            foreach( DateTimeRange range in this )
            {
                range.PropertyChanged -= _datePropertyChanged;
            }
            _list.Clear();
            DateTimeRangeHasChanged();
        }

        public void Conflate()
        {
            bool changed = false;
            _updating = true;
            try
            {
                _list.Sort();
                // After a merge the element at i is removed and i stays put, so the while loop
                // compares the next element against the same grown rangeFrom. With sorted ranges
                // [1–5], [3–8], [10–12]: [3–8] is included into [1–5] and removed, then [10–12]
                // starts after rangeFrom's End and breaks the loop.
                for( int i = 1; i < Count; i++ )
                {
                    DateTimeRange rangeFrom = this[ i - 1 ];
                    while( i < Count )
                    {
                        DateTimeRange rangeTo = this[ i ];

                        //IF _range.End >= range.start THEN we just need to expand the _range.
                        //if it's true then we combine the range but we don't need to add a new record
                        if( rangeFrom.End < rangeTo.Start )
                        {
                            // The test is strict, so a range starting exactly at rangeFrom.End is
                            // merged rather than kept separate.
                            break;
                        }

                        rangeFrom.Include( rangeTo );
                        // RemoveAt and Include may trigger change notifications; _updating
                        // swallows them so only the single event below is raised.
                        RemoveAt( i );
                        changed = true;
                    }
                }
            }
            finally
            {
                _updating = false;
            }
            if( changed )
            {
                DateTimeRangeHasChanged();
            }
        }

        public event EventHandler DateTimeRangeChanged;

        protected void DateTimeRangeHasChanged()
        {
            if( !_updating )
            {
                // Copied to a local so a handler removed on another thread between the check and
                // the call cannot cause a null invocation.
                EventHandler eventHandler = DateTimeRangeChanged;

                if( eventHandler != null )
                    eventHandler( this, EventArgs.Empty );
            }
        }

        private void DatePropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            // Only Start and End edits count as changes; other property names on a range are
            // ignored.
            switch( e.PropertyName )
            {
                case "Start":
                case "End":
                    DateTimeRangeHasChanged();
                    break;
            }
        }


        #region IList<DateTimeRange> Members

        public int IndexOf( DateTimeRange item )
        {
            return _list.IndexOf( item );
        }

        public void Insert( int index, DateTimeRange item )
        {
            item.PropertyChanged += _datePropertyChanged;
            _list.Insert( index, item );
            DateTimeRangeHasChanged();
        }

        void IList<DateTimeRange>.RemoveAt( int index )
        {
            RemoveAt( index );
        }

        public DateTimeRange this[ int index ]
        {
            get { return _list[ index ]; }
            set {
                var existing = _list[ index ];
                // Assigning the same instance does nothing, so no event and no double subscription
                // occur.
                if( existing != value )
                {
                    existing.PropertyChanged -= _datePropertyChanged;
                    value.PropertyChanged += _datePropertyChanged;
                    _list[ index ] = value;
                    DateTimeRangeHasChanged();
                }
            }
        }

        #endregion

        #region ICollection<DateTimeRange> Members

        public bool Contains( DateTimeRange item )
        {
            return _list.Contains( item );
        }

        public void CopyTo( DateTimeRange[] array, int arrayIndex )
        {
            _list.CopyTo( array, arrayIndex );
        }

        public int Count {
            get { return _list.Count; }
        }

        public bool IsReadOnly {
            get { return false; }
        }

        #endregion

        #region IEnumerable<DateTimeRange> Members

        public IEnumerator<DateTimeRange> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ( (IEnumerable)_list ).GetEnumerator();
        }

        #endregion
    }
}
