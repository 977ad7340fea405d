using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Dictates the behaviour of the collection in regard
    /// to inserting items that are considered duplicates
    /// </summary>
    public enum SortedCollectionDuplication
    {
        /// <summary>
        /// duplicates are allowed
        /// </summary>
        Allowed,

        /// <summary>
        /// duplicates will throw an ArgumentOutOfRangeException
        /// </summary>
        Rejected,

        /// <summary>
        /// duplicates will be ignored
        /// </summary>
        Ignored
    }

    /// <summary>
    /// Represents a collection of items, held in a sorted order
    /// </summary>
    public class SortedCollection<TValue> : IList<TValue>
    {
        /// <summary>
        /// The internal data
        /// </summary>
        private List<TValue> _data;

        /// <summary>
        /// What we use to compare items
        /// </summary>
        private IComparer<TValue> _comparer;

        /// <summary>
        /// Duplication behaviour
        /// </summary>
        private SortedCollectionDuplication _duplication = SortedCollectionDuplication.Ignored;

        /// <summary>
        /// Initializes a new instance of the SortedCollection class
        /// </summary>
        public SortedCollection()
        {
            // create internal store
            _data = new List<TValue>();
        }

        /// <summary>
        /// Initializes a new instance of the SortedCollection class with custom comparer
        /// </summary>
        public SortedCollection(IComparer<TValue> comparer)
            : this()
        {
            // store comparer if passed
            if (null != comparer)
            {
                // A null comparer leaves _comparer unset, so Find and Sort fall back to the
                // default ordering of TValue. That type must then implement IComparable, or
                // BinarySearch and Sort throw InvalidOperationException.
                _comparer = comparer;
            }
        }

        /// <summary>
        /// Initializes a new instance of the SortedCollection class with custom duplication behaviour
        /// </summary>
        public SortedCollection(SortedCollectionDuplication duplication)
            : this()
        {
            // store duplication
            _duplication = duplication;
        }

        /// <summary>
        /// Initializes a new instance of the SortedCollection class with custom comparer
        /// and duplication behaviour
        /// </summary>
        public SortedCollection(IComparer<TValue> comparer, SortedCollectionDuplication duplication)
            : this(comparer)
        {
            // store duplication
            _duplication = duplication;
        }

        /// <summary>
        /// How the collection handles new inclusions of items that are deemed to be
        /// duplicates by the comparer
        /// </summary>
        public SortedCollectionDuplication Duplication
        {
            // There is no setter, so the policy is fixed at construction.
            get
            {
                return _duplication;
            }
        }

        /// <summary>
        /// Find the specified item
        /// </summary>
        private int Find(TValue item)
        {
            // no comparer?
            if (null == _comparer)
            {
                // use default comparer
                return _data.BinarySearch(item);
            }
            else
            {
                // use custom comparer
                return _data.BinarySearch(item, _comparer);
            }
        }

        /// <summary>
        /// Sort the items
        /// </summary>
        public void Sort()
        {
            // resort using existing comparer
            if (null == _comparer)
            {
                // Find relies on binary search, so the list must stay in comparer order. Call this
                // again after changing an item in a way that moves its position, or Add, IndexOf
                // and Contains can miss it.
                _data.Sort();
            }
            else
            {
                _data.Sort(_comparer);
            }
        }

        #region IList<TValue> Members

        /// <summary>
        /// Get index for the specified item
        /// </summary>
        public int IndexOf(TValue item)
        {
            // find it
            int index = Find(item);

            // found?
            return (0 <= index ? index : -1);
        }

        /// <summary>
        /// Insert is the same as Add (as we don't allow insertion other than in sorted order)
        /// </summary>
        public void Insert(int index, TValue item)
        {
            // The index is ignored; the position comes from the comparer.
            Add(item);
        }

        /// <summary>
        /// Remove the item at the specified location
        /// </summary>
        public void RemoveAt(int index)
        {
            // remove
            _data.RemoveAt(index);
        }

        /// <summary>
        /// Get item at specified index (set replaces it, the value going to its sorted position)
        /// </summary>
        public TValue this[int index]
        {
            get
            {
                // Indices follow sorted order and shift whenever an item is added before them.
                return _data[index];
            }
            set
            {
                // The item at the index is replaced: it is removed and the value is added in sorted
                // order. If Add refuses the value, the old item is put back.
                TValue old = _data[index];
                _data.RemoveAt(index);
                try
                {
                    Add(value);
                }
                catch
                {
                    _data.Insert(index, old);
                    throw;
                }
            }
        }

        #endregion

        #region ICollection<TValue> Members

        /// <summary>
        /// Add an item
        /// </summary>
        public void Add(TValue item)
        {
            // first get the index where we should be (uses our comparer
            // to find the item x such that x/=item and x>=item)
            int index = Find(item);

            // found?
            if (0 > index)
            {
                // we can insert into the position signified (the bitwise
                // complement of the returned index
                _data.Insert(~index, item);
            }
            else
            {
                // behave according to the duplication policy
                switch (_duplication)
                {
                    // insert at the position of the duplicate
                    case SortedCollectionDuplication.Allowed:
                        // A match was found, so the new item goes in front of it. With several
                        // equal items BinarySearch may hit any of them, but the order holds either
                        // way: adding 5 to [2, 5, 5, 9] gives [2, 5, 5, 5, 9]. A miss returns the
                        // complement of the insertion point: 7 in [2, 5, 9] returns ~2, so 7 goes
                        // in at index 2.
                        _data.Insert(index, item);
                        break;

                    // throw (though unlikely)
                    case SortedCollectionDuplication.Rejected:
                        throw new ArgumentOutOfRangeException("item");

                    // ignore
                    case SortedCollectionDuplication.Ignored:
                        // Ignored is the policy when none is given, so a duplicate leaves the list
                        // unchanged without an error.
                        break;
                }
            }
        }

        /// <summary>
        /// Clear the collection
        /// </summary>
        public void Clear()
        {
            // clear the internal data
            _data.Clear();
        }

        /// <summary>
        /// Check for content
        /// </summary>
        public bool Contains(TValue item)
        {
            // get index for it and return success/failure
            return (0 <= Find(item));
        }

        public void CopyTo(TValue[] array, int arrayIndex)
        {
            // copy
            _data.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get
            {
                // return the count
                return _data.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                // never
                return false;
            }
        }

        /// <summary>
        /// Matching here uses Equals and a linear scan, not the comparer, so an item that is equal
        /// only under the comparer is not removed.
        /// </summary>
        public bool Remove(TValue item)
        {
            // remove from the internal store
            return _data.Remove(item);
        }

        #endregion

        #region IEnumerable<TValue> Members

        public IEnumerator<TValue> GetEnumerator()
        {
            // forward to internal store
            return _data.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // forward to internal store
            return ((System.Collections.IEnumerable)_data).GetEnumerator();
        }

        #endregion
    }
}
