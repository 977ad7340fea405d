/*
 * A strongly typed dictionary from Guid keys to WeakReference values, built on a private Hashtable
 * that every operation goes through. The untyped IDictionary members cast their arguments and pass
 * them to the typed ones. The nested key list, value list and enumerators read the owning
 * collection's Hashtable directly, so they are live views rather than copies. ReadOnly and
 * Synchronized return new wrappers that share or wrap the same Hashtable, so changes made through
 * the original stay visible through the wrapper.
 */
namespace BelneLia.ASWXL
{
    using System;
    using System.Collections;

    [Serializable]
    public class WeakReferenceCollection : IGuidWeakReferenceDictionary
    {
        #region Helper classes

        /// <summary>
        /// Wraps the Hashtable's own enumerator. The typed members build a GuidWeakRefPair from the
        /// current key and value, while the untyped members hand back the Hashtable's entry as it
        /// is.
        /// </summary>
        private sealed class Enumerator : IGuidWeakReferenceEnumerator
        {
            private readonly IDictionaryEnumerator _innerEnumerator;

            internal Enumerator(WeakReferenceCollection dictionary)
            {
                _innerEnumerator = dictionary._innerHash.GetEnumerator();
            }

            public GuidWeakRefPair Current
            {
                get { return new GuidWeakRefPair(Key, Value); }
            }

            /// <summary>
            /// Untyped callers get the Hashtable's boxed DictionaryEntry here, not a
            /// GuidWeakRefPair.
            /// </summary>
            object IEnumerator.Current
            {
                get { return _innerEnumerator.Current; }
            }

            public GuidWeakRefPair Entry
            {
                get { return new GuidWeakRefPair(Key, Value); }
            }

            DictionaryEntry IDictionaryEnumerator.Entry
            {
                get { return _innerEnumerator.Entry; }
            }

            public Guid Key
            {
                get { return (Guid)_innerEnumerator.Key; }
            }

            object IDictionaryEnumerator.Key
            {
                get { return _innerEnumerator.Key; }
            }

            public WeakReference Value
            {
                get { return (WeakReference)_innerEnumerator.Value; }
            }

            object IDictionaryEnumerator.Value
            {
                get { return _innerEnumerator.Value; }
            }

            public bool MoveNext()
            {
                return _innerEnumerator.MoveNext();
            }

            public void Reset()
            {
                _innerEnumerator.Reset();
            }
        }
        /// <summary>
        /// A live view of the keys: Count and CopyTo read the owning collection each time, so later
        /// adds and removes show up.
        /// </summary>
        [Serializable]
        private sealed class KeyList : IGuidCollection
        {
            private WeakReferenceCollection _dictionary;

            internal KeyList(WeakReferenceCollection dictionary)
            {
                _dictionary = dictionary;
            }

            public int Count
            {
                get { return _dictionary.Count; }
            }

            public bool IsSynchronized
            {
                get { return _dictionary.IsSynchronized; }
            }

            public object SyncRoot
            {
                get { return _dictionary.SyncRoot; }
            }

            public void CopyTo(Guid[] array, int arrayIndex)
            {
                _dictionary.CheckTargetArray(array, arrayIndex);
                // CheckTargetArray has already confirmed that the slice from arrayIndex is large
                // enough for every key.
                foreach (GuidWeakRefPair pair in _dictionary)
                {
                    array[arrayIndex++] = pair.Key;
                }
            }

            void ICollection.CopyTo(Array array, int arrayIndex)
            {
                _dictionary.CheckTargetArray(array, arrayIndex);
                // An array that is not a Guid[] fails this cast with InvalidCastException.
                CopyTo((Guid[])array, arrayIndex);
            }

            public IGuidEnumerator GetEnumerator()
            {
                return new KeyEnumerator(_dictionary);
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
        /// <summary>
        /// Overrides every mutating member to throw NotSupportedException. Reads still go through
        /// the shared Hashtable, so the view tracks changes made to the dictionary it was built
        /// from.
        /// </summary>
        [Serializable]
        private sealed class ReadOnlyDictionary : WeakReferenceCollection
        {
            public override bool IsFixedSize
            {
                get { return true; }
            }

            public override bool IsReadOnly
            {
                get { return true; }
            }

            public override WeakReference this[Guid key]
            {
                get { return base[key]; }
                set { throw new NotSupportedException("Read-only dictionaries cannot be modified."); }
            }

            public override void Add(Guid key, WeakReference value)
            {
                throw new NotSupportedException("Read-only dictionaries cannot be modified.");
            }

            public override void Clear()
            {
                throw new NotSupportedException("Read-only dictionaries cannot be modified.");
            }

            public override object Clone()
            {
                // The base clone copies the Hashtable into an ordinary collection, and that copy
                // is wrapped again, so the clone stays read-only.
                return ReadOnly((WeakReferenceCollection)base.Clone());
            }

            public override void Remove(Guid key)
            {
                throw new NotSupportedException("Read-only dictionaries cannot be modified.");
            }
        }
        /// <summary>
        /// Picks out the private constructor that creates no Hashtable; it has no other purpose.
        /// </summary>
        private enum Tag
        {
            Default,
        }
        /// <summary>
        /// Enumerates the Hashtable's Values collection and casts each value to WeakReference.
        /// </summary>
        [Serializable]
        private sealed class ValueEnumerator : IWeakReferenceEnumerator
        {
            private readonly IEnumerator _innerEnumerator;

            internal ValueEnumerator(WeakReferenceCollection dictionary)
            {
                _innerEnumerator = dictionary._innerHash.Values.GetEnumerator();
            }

            public WeakReference Current
            {
                get { return (WeakReference)_innerEnumerator.Current; }
            }

            object IEnumerator.Current
            {
                get { return _innerEnumerator.Current; }
            }

            public bool MoveNext()
            {
                return _innerEnumerator.MoveNext();
            }

            public void Reset()
            {
                _innerEnumerator.Reset();
            }
        }

        /// <summary>
        /// A live value view that mirrors KeyList and delegates Count, SyncRoot and copying to the
        /// owning collection.
        /// </summary>
        [Serializable]
        private sealed class ValueList : IWeakReferenceCollection
        {
            private WeakReferenceCollection _dictionary;

            internal ValueList(WeakReferenceCollection dictionary)
            {
                _dictionary = dictionary;
            }

            public int Count
            {
                get { return _dictionary.Count; }
            }

            public bool IsSynchronized
            {
                get { return _dictionary.IsSynchronized; }
            }

            public object SyncRoot
            {
                get { return _dictionary.SyncRoot; }
            }

            public void CopyTo(WeakReference[] array, int arrayIndex)
            {
                _dictionary.CheckTargetArray(array, arrayIndex);
                foreach (GuidWeakRefPair pair in _dictionary)
                {
                    array[arrayIndex++] = pair.Value;
                }
            }

            void ICollection.CopyTo(Array array, int arrayIndex)
            {
                _dictionary.CheckTargetArray(array, arrayIndex);
                // An array that is not a WeakReference[] fails this cast with
                // InvalidCastException.
                CopyTo((WeakReference[])array, arrayIndex);
            }

            public IWeakReferenceEnumerator GetEnumerator()
            {
                return new ValueEnumerator(_dictionary);
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }

        /// <summary>
        /// Enumerates the Hashtable's Keys collection and unboxes each key back to Guid.
        /// </summary>
        [Serializable]
        private sealed class KeyEnumerator : IGuidEnumerator
        {
            private readonly IEnumerator _innerEnumerator;

            internal KeyEnumerator(WeakReferenceCollection dictionary)
            {
                _innerEnumerator = dictionary._innerHash.Keys.GetEnumerator();
            }

            public Guid Current
            {
                get { return (Guid)_innerEnumerator.Current; }
            }

            object IEnumerator.Current
            {
                get { return _innerEnumerator.Current; }
            }

            public bool MoveNext()
            {
                return _innerEnumerator.MoveNext();
            }

            public void Reset()
            {
                _innerEnumerator.Reset();
            }
        }

        #endregion

        /// <summary>
        /// Holds all entries. Wrappers made by ReadOnly share this same instance, and Synchronized
        /// wraps it.
        /// </summary>
        private Hashtable _innerHash;
        /// <summary>
        /// Created the first time Keys is read and reused after that, so repeated reads return the
        /// same view.
        /// </summary>
        private KeyList _keyList;
        private ValueList _valueList;

        /// <summary>
        /// Leaves _innerHash null, so the caller must assign it before the instance is used, as
        /// Clone and Synchronized do.
        /// </summary>
        private WeakReferenceCollection(Tag tag)
        {
        }

        public WeakReferenceCollection()
        {
            _innerHash = new Hashtable();
        }

        public WeakReferenceCollection(IEqualityComparer comparer)
        {
            _innerHash = new Hashtable(comparer);
        }

        public WeakReferenceCollection(int capacity)
        {
            _innerHash = new Hashtable(capacity);
        }

        public WeakReferenceCollection(int capacity, IEqualityComparer comparer)
        {
            _innerHash = new Hashtable(capacity, comparer);
        }

        public WeakReferenceCollection(int capacity, float loadFactor)
        {
            _innerHash = new Hashtable(capacity, loadFactor);
        }

        public WeakReferenceCollection(int capacity, float loadFactor, IEqualityComparer comparer)
        {
            _innerHash = new Hashtable(capacity, loadFactor, comparer);
        }

        public WeakReferenceCollection(WeakReferenceCollection dictionary)
        {
            if (dictionary == null)
            {
                throw new ArgumentNullException("dictionary");
            }
            // Copies the other collection's entries into a new Hashtable, so later changes to
            // either one do not affect the other.
            _innerHash = new Hashtable(dictionary._innerHash);
        }

        public WeakReferenceCollection(IDictionary dictionary)
        {
            // Each entry must have a Guid key and a WeakReference value, or the typed members fail
            // when they cast it later.
            _innerHash = new Hashtable(dictionary);
        }

        public WeakReferenceCollection(IDictionary dictionary, IEqualityComparer comparer)
        {
            _innerHash = new Hashtable(dictionary, comparer);
        }

        public WeakReferenceCollection(IDictionary dictionary, float loadFactor)
        {
            _innerHash = new Hashtable(dictionary, loadFactor);
        }

        public WeakReferenceCollection(IDictionary dictionary, float loadFactor, IEqualityComparer comparer)
        {
            _innerHash = new Hashtable(dictionary, loadFactor, comparer);
        }

        public int Count
        {
            get { return _innerHash.Count; }
        }

        public virtual bool IsFixedSize
        {
            get { return _innerHash.IsFixedSize; }
        }

        public virtual bool IsReadOnly
        {
            get { return _innerHash.IsReadOnly; }
        }

        public bool IsSynchronized
        {
            get { return _innerHash.IsSynchronized; }
        }

        /// <summary>
        /// A missing key reads as null. Setting a value adds the key or overwrites it, where Add
        /// would throw on a duplicate.
        /// </summary>
        public virtual WeakReference this[Guid key]
        {
            get { return (WeakReference)_innerHash[key]; }
            set { _innerHash[key] = value; }
        }

        /// <summary>
        /// A non-Guid key or a non-WeakReference value throws InvalidCastException before the
        /// Hashtable is touched.
        /// </summary>
        object IDictionary.this[object key]
        {
            get { return this[(Guid)key]; }
            set { this[(Guid)key] = (WeakReference)value; }
        }

        public IGuidCollection Keys
        {
            get
            {
                if (_keyList == null)
                {
                    _keyList = new KeyList(this);
                }
                return _keyList;
            }
        }

        ICollection IDictionary.Keys
        {
            get { return Keys; }
        }

        public object SyncRoot
        {
            get { return _innerHash.SyncRoot; }
        }

        public IWeakReferenceCollection Values
        {
            get
            {
                if (_valueList == null)
                {
                    _valueList = new ValueList(this);
                }
                return _valueList;
            }
        }

        ICollection IDictionary.Values
        {
            get { return Values; }
        }

        public virtual void Add(Guid key, WeakReference value)
        {
            // Hashtable.Add throws ArgumentException if the key already exists.
            _innerHash.Add(key, value);
        }

        void IDictionary.Add(object key, object value)
        {
            Add((Guid)key, (WeakReference)value);
        }

        public virtual void Clear()
        {
            _innerHash.Clear();
        }

        /// <summary>
        /// Builds the copy through the tagged constructor so no throwaway Hashtable is allocated.
        /// Hashtable.Clone is shallow, so the copy shares the same WeakReference objects.
        /// </summary>
        public virtual object Clone()
        {
            WeakReferenceCollection wrc = new WeakReferenceCollection(Tag.Default);
            wrc._innerHash = (Hashtable)_innerHash.Clone();
            return wrc;
        }

        /// <summary>
        /// Gives the same answer as ContainsKey; both ask the Hashtable whether the key is present.
        /// </summary>
        public bool Contains(Guid key)
        {
            return _innerHash.Contains(key);
        }

        bool IDictionary.Contains(object key)
        {
            return Contains((Guid)key);
        }

        public bool ContainsKey(Guid key)
        {
            return _innerHash.ContainsKey(key);
        }

        /// <summary>
        /// Scans every value. Because WeakReference does not override Equals, a match means the
        /// very same WeakReference instance.
        /// </summary>
        public bool ContainsValue(WeakReference value)
        {
            return _innerHash.ContainsValue(value);
        }

        public void CopyTo(GuidWeakRefPair[] array, int arrayIndex)
        {
            CheckTargetArray(array, arrayIndex);
            // Enumerating a synchronized Hashtable is not itself thread-safe, so the copy holds
            // SyncRoot for its whole run.
            if (IsSynchronized)
            {
                lock (SyncRoot)
                {
                    PerformCopyTo(array, arrayIndex);
                }
            }
            else
            {
                PerformCopyTo(array, arrayIndex);
            }
        }

        /// <summary>
        /// The array must be a GuidWeakRefPair[]; any other element type fails the cast.
        /// </summary>
        void ICollection.CopyTo(Array array, int arrayIndex)
        {
            CheckTargetArray(array, arrayIndex);
            CopyTo((GuidWeakRefPair[])array, arrayIndex);
        }

        public IGuidWeakReferenceEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public virtual void Remove(Guid key)
        {
            _innerHash.Remove(key);
        }

        void IDictionary.Remove(object key)
        {
            Remove((Guid)key);
        }

        /// <summary>
        /// Shares the source's Hashtable and its cached key and value lists instead of copying
        /// them, so the result reflects later changes made to the source.
        /// </summary>
        public static WeakReferenceCollection ReadOnly(WeakReferenceCollection dictionary)
        {
            if (dictionary == null)
            {
                throw new ArgumentNullException("dictionary");
            }
            WeakReferenceCollection ro = new ReadOnlyDictionary();
            ro._innerHash = dictionary._innerHash;
            ro._keyList = dictionary._keyList;
            ro._valueList = dictionary._valueList;
            return ro;
        }

        public static WeakReferenceCollection Synchronized(WeakReferenceCollection dictionary)
        {
            if (dictionary == null)
            {
                throw new ArgumentNullException("dictionary");
            }
            WeakReferenceCollection wrc = new WeakReferenceCollection(Tag.Default);
            wrc._innerHash = Hashtable.Synchronized(dictionary._innerHash);
            // A read-only wrapper has a Hashtable that is not itself read-only, so the wrapper
            // must be applied again here to keep the result read-only.
            if (dictionary.IsReadOnly && !dictionary._innerHash.IsReadOnly)
            {
                wrc = ReadOnly(wrc);
            }
            return wrc;
        }

        /// <summary>
        /// Validates the target before any element is written, so a failing call leaves the array
        /// untouched.
        /// </summary>
        private void CheckTargetArray(Array array, int arrayIndex)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }
            if (array.Rank > 1)
            {
                throw new ArgumentException("Argument cannot be multidimensional.", "array");
            }
            // An empty collection copied at index 0 is accepted even into a zero-length array,
            // which the index check below would otherwise reject.
            if ((arrayIndex == 0) && (_innerHash.Count == 0))
            {
                return;
            }
            if (arrayIndex < 0)
            {
                throw new ArgumentOutOfRangeException("arrayIndex", arrayIndex, "Argument cannot be negative.");
            }
            if (arrayIndex >= array.Length)
            {
                throw new ArgumentException("Argument must be less than array length.", "arrayIndex");
            }
            // With 3 entries and an array of length 5, index 2 leaves 3 slots and passes, while
            // index 3 leaves 2 slots and throws.
            if (_innerHash.Count > (array.Length - arrayIndex))
            {
                throw new ArgumentException("Argument section must be large enough for collection.", "array");
            }
        }

        private void PerformCopyTo(GuidWeakRefPair[] array, int index)
        {
            // Walks the Hashtable directly and converts each entry into a typed pair, writing from
            // index onward in the Hashtable's order.
            foreach (DictionaryEntry entry in _innerHash)
            {
                array[index++] = new GuidWeakRefPair((Guid)entry.Key, (WeakReference)entry.Value);
            }
        }
    }
}
