/*
 * Provides a list that keeps its items sorted by inserting each new item at its binary-search
 * position, with a mode deciding whether equal items are kept, dropped or refused, plus a helper
 * that turns mouse-wheel movement into a zoom factor. Ordering comes from the supplied comparer,
 * or from the default comparer of TValue when none is given, and Find, Add, Contains and IndexOf
 * all rely on _data already being sorted by that ordering.
 */
namespace BelneLia.Visualisation.Controls.Support
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// SortedCollection
    /// </summary>
    /// <typeparam name="TValue">Item type stored in the collection</typeparam>
    public class SortedCollection<TValue> : IList<TValue>, ICollection<TValue>, IEnumerable<TValue>, IEnumerable
    {
        #region Data members
        /// <summary>
        /// Kept sorted by _comparer; binary searches give wrong answers if it is not.
        /// </summary>
        private List<TValue> _data;
        /// <summary>
        /// Null means Comparer&lt;TValue&gt;.Default, which throws InvalidOperationException at
        /// search time if TValue implements no comparison interface.
        /// </summary>
        private IComparer<TValue> _comparer;
        /// <summary>
        /// What Add does with an item that compares equal to one already stored; Ignored unless a
        /// constructor sets another mode.
        /// </summary>
        private SortedCollectionDuplication _duplication = SortedCollectionDuplication.Ignored;
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SortedCollection()
        {
            this._data = new List<TValue>();
        }

        /// <summary>
        /// Constructor with optional Comparer param.
        /// </summary>
        /// <param name="comparer">
        /// Ordering comparer.
        /// </param>
        public SortedCollection(IComparer<TValue> comparer)
            : this()
        {
            // A null comparer leaves the default ordering in place.
            if (comparer != null)
            {
                this._comparer = comparer;
            }
        }

        /// <summary>
        /// Constructor with optional Duplication param.
        /// </summary>
        /// <param name="duplication">
        /// Duplication mode.
        /// </param>
        public SortedCollection(SortedCollectionDuplication duplication)
            : this()
        {
            this._duplication = duplication;
        }

        /// <summary>
        /// 2-arguments constructor.
        /// </summary>
        /// <param name="comparer">
        /// Ordering comparer.
        /// </param>
        /// <param name="duplication">
        /// Duplication mode.
        /// </param>
        public SortedCollection(IComparer<TValue> comparer, SortedCollectionDuplication duplication)
            : this(comparer)
        {
            this._duplication = duplication;
        }
        #endregion

        #region Public properties
        public SortedCollectionDuplication Duplication
        {
            get { return this._duplication; }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Returns the index of a match, or the bitwise complement of the insertion point when
        /// there is none; among equal items any one may be matched.
        /// </summary>
        private int Find(TValue item)
        {
            if (this._comparer == null)
                return this._data.BinarySearch(item);
            else
                return this._data.BinarySearch(item, this._comparer);
        }
        #endregion

        #region Custom methods
        /// <summary>
        /// Re-sorts in place; needed when stored items change in a way that moves them in the
        /// ordering, since Add and Find assume sorted data.
        /// </summary>
        public void Sort()
        {
            if (this._comparer == null)
                this._data.Sort();
            else
                this._data.Sort(this._comparer);
        }
        #endregion

        #region IList Members


        /// <summary>
        /// Collapses every negative search result to -1.
        /// </summary>
        public int IndexOf(TValue item)
        {
            int index = Find(item);
            if (index < 0)
                return -1;
            else
                return index;
        }

        /// <summary>
        /// The index is ignored: the item goes to its sorted position, as Add decides.
        /// </summary>
        public void Insert(int index, TValue item)
        {
            this.Add(item);
        }

        public void RemoveAt(int index)
        {
            this._data.RemoveAt(index);
        }

        public TValue this[int index]
        {
            get
            {
                return this._data[index];
            }
            set
            {
                // The value goes to its sorted position in place of the old item; if Add refuses
                // it, the old item is put back.
                var old = this._data[index];
                // In Ignored mode a value equal to another stored item is dropped without an
                // exception, so the count falls by one.
                this._data.RemoveAt(index);
                try
                {
                    this.Add(value);
                }
                catch
                {
                    this._data.Insert(index, old);
                    throw;
                }
            }
        }
        #endregion

        #region ICollection Members
        public void Add(TValue item)
        {
            int index = this.Find(item);
            if (index < 0)
            {
                // Example: data [1, 3, 5] and item 4: BinarySearch returns ~2 (-3), and ~(-3) = 2,
                // giving [1, 3, 4, 5].
                this._data.Insert(~index, item);
            }
            else
            {
                switch (this._duplication)
                {
                    case SortedCollectionDuplication.Allowed:
                        // Inserting at the match index places the new item beside its equal, so
                        // the order is kept.
                        this._data.Insert(index, item);
                        break;
                    case SortedCollectionDuplication.Rejected:
                        // Refused duplicates throw ArgumentOutOfRangeException and leave the list
                        // unchanged.
                        throw new ArgumentOutOfRangeException("item");
                    case SortedCollectionDuplication.Ignored:
                        break;
                }
            }
        }

        public void Clear()
        {
            this._data.Clear();
        }

        public bool Contains(TValue item)
        {
            return Find(item) >= 0;
        }

        public void CopyTo(TValue[] array, int arrayIndex)
        {
            this._data.CopyTo(array, arrayIndex);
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
            // Linear search by Equals, not the ordering comparer; removing an item keeps the rest
            // sorted.
            return this._data.Remove(item);
        }
        #endregion

        #region IEnumerable<TValue> Members

        public IEnumerator<TValue> GetEnumerator()
        {
            // Yields items in sorted order.
            return (IEnumerator<TValue>)this._data.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this._data.GetEnumerator();
        }
        #endregion
    }

    public static class StandardValues
    {
        /// <summary>
        /// Scales the wheel delta inside the exponent of MouseWheelZoomFactor.
        /// </summary>
        public static readonly double MouseWheelZoomExponentFactor = 0.05;

        public static double MouseWheelZoomFactor(double mouseWheelDelta)
        {
            // Exponential mapping: delta 0 gives 1, delta 20 gives e^1 ≈ 2.718 and delta -20 gives
            // e^-1 ≈ 0.368; equal and opposite deltas give reciprocal factors, so they cancel when
            // multiplied.
            return Math.Exp(mouseWheelDelta * MouseWheelZoomExponentFactor);
        }
    }
}
