/*
 * Holds items in a list kept in ascending order by inserting each one at the slot a binary search
 * reports, so lookups stay binary searches. Order comes from the given comparer or, when none or
 * null is given, from the element type's default comparison. The Duplication mode decides what Add
 * does with an item equal to one already held, and Insert and the indexer setter both go through
 * Add.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BelneLia.IntegratedUI.Controls.Support
{
    public enum SortedCollectionDuplication
    {
        Allowed,
        Rejected,
        Ignored
    }

    public class SortedCollection<TValue> : IList<TValue>
    {
        List<TValue> _data;
        IComparer<TValue> _comparer;
        /// <summary>
        /// Ignored is the mode used when no duplication mode is passed.
        /// </summary>
        SortedCollectionDuplication _duplication = SortedCollectionDuplication.Ignored;

        public SortedCollection()
        {
            _data = new List<TValue>();
        }
        public SortedCollection(IComparer<TValue> comparer)
            : this()
        {
            // A null comparer leaves _comparer null, so Find and Sort fall back to the default
            // comparison.
            if (comparer != null)
                _comparer = comparer;

        }
        public SortedCollection(SortedCollectionDuplication duplication)
            : this()
        {
            _duplication = duplication;
        }
        public SortedCollection(IComparer<TValue> comparer, SortedCollectionDuplication duplication)
            : this(comparer)
        {
            _duplication = duplication;
        }

        public SortedCollectionDuplication Duplication
        {
            get
            {
                return _duplication;
            }
        }
        /// <summary>
        /// Returns the index of an equal item, or the bitwise complement of the insertion point
        /// when none exists; for [10, 20, 30] and 25 it returns ~2, which is -3.
        /// </summary>
        int Find(TValue item)
        {
            if (_comparer == null)
                return _data.BinarySearch(item);
            else
                return _data.BinarySearch(item, _comparer);
        }
        public void Sort()
        {
            if (_comparer == null)
                _data.Sort();
            else
                _data.Sort(_comparer);
        }
        #region IList
        public int IndexOf(TValue item)
        {
            int index = Find(item);
            // With Allowed duplicates the match may be any of the equal items, not necessarily the
            // first.
            return (index < 0 ? -1 : index);
        }

        public void Insert(int index, TValue item)
        {
            // The index is ignored; the item goes where its sort order puts it.
            Add(item);
        }

        public void RemoveAt(int index)
        {
            _data.RemoveAt(index);
        }

        public TValue this[int index]
        {
            get
            {
                return _data[index];
            }
            set
            {
                // The element at the index is replaced: it is removed and the value is added in
                // sorted order. If Add refuses the value, the old element is put back.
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

        #region ICollection
        public void Add(TValue item)
        {
            int index = Find(item);
            if (index < 0)
                _data.Insert(~index, item);
            else switch (_duplication)
            {
                default:
                    break;
                case SortedCollectionDuplication.Allowed:
                    // Inserts before the equal item the search found, which keeps the list sorted.
                    _data.Insert(index, item);
                    break;
                case SortedCollectionDuplication.Rejected:
                    throw new ArgumentOutOfRangeException("item");
                case SortedCollectionDuplication.Ignored:
                    // The item is dropped silently and Count stays the same.
                    break;
            }
        }

        public void Clear()
        {
            _data.Clear();
        }

        public bool Contains(TValue item)
        {
            return Find(item) >= 0;
        }

        public void CopyTo(TValue[] array, int arrayIndex)
        {
            _data.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return _data.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(TValue item)
        {
            // Matches by the type's default equality through a linear scan, not by the comparer
            // that Contains uses, so the two can disagree when a custom comparer is set.
            return _data.Remove(item);
        }
        #endregion

        #region IEnumerable
        public IEnumerator<TValue> GetEnumerator()
        {
            return _data.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _data.GetEnumerator();
        }
        #endregion
    }
}
