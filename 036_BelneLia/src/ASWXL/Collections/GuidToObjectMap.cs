/*
 * Wraps a non-generic Hashtable as a dictionary whose keys are typed as Guid and whose values are
 * typed as object. The typed members forward to the table, and the object-typed IDictionary
 * members that take a key cast it to Guid first. The key view, the value view and every enumerator
 * read the same table live rather than a copy. ReadOnly and Synchronized build new maps that share
 * or wrap that same table, so writes made through the source map show through them. Each CopyTo
 * checks the target with CheckTargetArray before writing anything.
 */
using System;
using System.Collections;

namespace BelneLia.ASWXL.Collections
{
    [Serializable]
    public class GuidToObjectMap : IGuidObjectDictionary, ICloneable
    {
        /// <summary>
        /// Sole store of entries, holding boxed Guid keys. Every member reads or writes it, and the
        /// nested views and enumerators reach into it directly.
        /// </summary>
        private Hashtable _innerHash;
        /// <summary>
        /// Built on first use by Keys and then reused. It holds a reference to this map, so it
        /// reflects later changes.
        /// </summary>
        private KeyList _keyList;
        private ValueList _valueList;
        /// <summary>
        /// Only selects the private constructor below. That constructor leaves _innerHash null, so
        /// its caller must assign a table before any other member is used, as Clone and
        /// Synchronized do.
        /// </summary>
        private enum Tag
        {
            Default
        }

        private GuidToObjectMap(Tag tag)
        {
        }

        public GuidToObjectMap()
        {
            _innerHash = new Hashtable();
        }

        public GuidToObjectMap(IEqualityComparer comparer)
        {
            _innerHash = new Hashtable(comparer);
        }

        public GuidToObjectMap(int capacity)
        {
            _innerHash = new Hashtable(capacity);
        }

        public GuidToObjectMap(int capacity, IEqualityComparer comparer)
        {
            _innerHash = new Hashtable(capacity, comparer);
        }

        public GuidToObjectMap(int capacity, float loadFactor)
        {
            _innerHash = new Hashtable(capacity, loadFactor);
        }

        public GuidToObjectMap(int capacity, float loadFactor, IEqualityComparer comparer)
        {
            _innerHash = new Hashtable(capacity, loadFactor, comparer);
        }

        /// <summary>
        /// Copies the other map's entries into a new Hashtable, so later changes to either map do
        /// not reach the other.
        /// </summary>
        public GuidToObjectMap(GuidToObjectMap dictionary)
        {
            if (dictionary == null) throw new ArgumentNullException("dictionary");
            _innerHash = new Hashtable(dictionary._innerHash);
        }

        /// <summary>
        /// Entries are taken as they are; typed reads such as the enumerator's Key later cast each
        /// key to Guid.
        /// </summary>
        public GuidToObjectMap(IDictionary dictionary)
        {
            _innerHash = new Hashtable(dictionary);
        }

        public GuidToObjectMap(IDictionary dictionary, IEqualityComparer comparer)
        {
            _innerHash = new Hashtable(dictionary, comparer);
        }

        public GuidToObjectMap(IDictionary dictionary, float loadFactor)
        {
            _innerHash = new Hashtable(dictionary, loadFactor);
        }

        public GuidToObjectMap(IDictionary dictionary, float loadFactor, IEqualityComparer comparer)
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
        /// As with Hashtable, a missing key reads as null, so the getter cannot tell an absent key
        /// from a stored null. The setter adds a new entry or overwrites an existing one.
        /// </summary>
        public virtual object this[Guid key]
        {
            get
            {
                return _innerHash[key];
            }
            set
            {
                _innerHash[key] = value;
            }
        }

        /// <summary>
        /// A key that is not a Guid throws InvalidCastException; a null key throws
        /// NullReferenceException when it is unboxed.
        /// </summary>
        object IDictionary.this[object key]
        {
            get
            {
                return this[(System.Guid)key];
            }
            set
            {
                this[(System.Guid)key] = (object)value;
            }
        }

        public IGuidCollection Keys
        {
            get
            {
                if (_keyList == null) _keyList = new KeyList(this);
                return _keyList;
            }
        }

        ICollection IDictionary.Keys
        {
            get
            {
                return Keys;
            }
        }

        public object SyncRoot
        {
            get { return _innerHash.SyncRoot; }
        }

        public IObjectCollection Values
        {
            get
            {
                if (_valueList == null) _valueList = new ValueList(this);
                return _valueList;
            }
        }

        ICollection IDictionary.Values
        {
            get
            {
                return Values;
            }
        }

        /// <summary>
        /// Throws ArgumentException if the key is already present, unlike the indexer setter, which
        /// overwrites.
        /// </summary>
        public virtual void Add(Guid key, object value)
        {
            _innerHash.Add(key, value);
        }

        void IDictionary.Add(object key, object value)
        {
            Add((System.Guid)key, (object)value);
        }

        public virtual void Clear()
        {
            _innerHash.Clear();
        }

        /// <summary>
        /// Produces a shallow copy: a new table holding the same key and value references. The
        /// private constructor means no table is allocated only to be replaced. The result is a
        /// plain GuidToObjectMap even when called on a read-only map, which is why
        /// ReadOnlyDictionary overrides this method.
        /// </summary>
        public virtual object Clone()
        {
            GuidToObjectMap clone = new GuidToObjectMap(Tag.Default);
            clone._innerHash = (Hashtable)_innerHash.Clone();
            return clone;
        }

        public bool Contains(Guid key)
        {
            return _innerHash.Contains(key);
        }

        bool IDictionary.Contains(object key)
        {
            return this.Contains((System.Guid)key);
        }

        public bool ContainsKey(Guid key)
        {
            return _innerHash.ContainsKey(key);
        }
        /// <summary>
        /// Scans every entry, unlike the key lookups, which hash.
        /// </summary>
        public bool ContainsValue(object value)
        {
            return _innerHash.ContainsValue(value);
        }

        /// <summary>
        /// Validates the target before copying. It locks SyncRoot only when the table is a
        /// synchronized wrapper, so writers using that lock cannot change the table mid-copy.
        /// </summary>
        public void CopyTo(GuidObjectPair[] array, int arrayIndex)
        {
            CheckTargetArray(array, arrayIndex);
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
        /// Runs CheckTargetArray, then casts the array. Any array that is not a GuidObjectPair[]
        /// fails that cast with InvalidCastException.
        /// </summary>
        void ICollection.CopyTo(Array array, int arrayIndex)
        {
            CheckTargetArray(array, arrayIndex);
            CopyTo((GuidObjectPair[])array, arrayIndex);
        }

        /// <summary>
        /// Enumerates the live table. Adding or removing entries during enumeration makes the
        /// Hashtable enumerator throw on the next MoveNext.
        /// </summary>
        public IGuidObjectEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return (IDictionaryEnumerator)GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return (IEnumerator)GetEnumerator();
        }

        public virtual void Remove(Guid key)
        {
            _innerHash.Remove(key);
        }

        void IDictionary.Remove(object key)
        {
            Remove((System.Guid)key);
        }

        /// <summary>
        /// Adapts the Hashtable's dictionary enumerator. The explicit IEnumerator and
        /// IDictionaryEnumerator members pass the inner values through unchanged. The typed Current
        /// and Entry build a new GuidObjectPair from Key and Value on every read.
        /// </summary>
        private sealed class Enumerator : IGuidObjectEnumerator
        {
            private readonly IDictionaryEnumerator _innerEnumerator;
            internal Enumerator(GuidToObjectMap dictionary)
            {
                _innerEnumerator = dictionary._innerHash.GetEnumerator();
            }

            public GuidObjectPair Current
            {
                get { return new GuidObjectPair(Key, Value); }
            }
            object IEnumerator.Current
            {
                get { return _innerEnumerator.Current; }
            }

            public GuidObjectPair Entry
            {
                get { return new GuidObjectPair(Key, Value); }
            }
            DictionaryEntry IDictionaryEnumerator.Entry
            {
                get { return _innerEnumerator.Entry; }

            }
            /// <summary>
            /// Unboxes the current key and throws InvalidCastException if it is not a Guid.
            /// </summary>
            public System.Guid Key
            {
                get { return (System.Guid)_innerEnumerator.Key; }
            }
            object IDictionaryEnumerator.Key
            {
                get { return _innerEnumerator.Key; }
            }

            public object Value
            {
                get { return _innerEnumerator.Value; }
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
        /// Key view that stores no keys of its own. Count, SyncRoot and enumeration all go back to
        /// the owning map, so they track its current contents.
        /// </summary>
        [Serializable]
        private sealed class KeyList : IGuidCollection
        {
            private GuidToObjectMap _dictionary;

            internal KeyList(GuidToObjectMap dictionary)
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

            /// <summary>
            /// Checks space against the map's Count, then writes keys in table order. For example,
            /// with 3 entries, arrayIndex 2 and an array of length 5, the keys fill slots 2, 3 and
            /// 4.
            /// </summary>
            public void CopyTo(System.Guid[] array, int arrayIndex)
            {
                _dictionary.CheckTargetArray(array, arrayIndex);

                foreach (GuidObjectPair entry in _dictionary)
                    array[arrayIndex++] = entry.Key;
            }

            /// <summary>
            /// The cast to Guid[] throws InvalidCastException for any other element type.
            /// </summary>
            void ICollection.CopyTo(Array array, int arrayIndex)
            {
                _dictionary.CheckTargetArray(array, arrayIndex);
                CopyTo((System.Guid[])array, arrayIndex);
            }

            public IGuidEnumerator GetEnumerator()
            {
                return new KeyEnumerator(_dictionary);
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return (IEnumerator)GetEnumerator();
            }
        }

        /// <summary>
        /// Walks the table's Keys collection, unboxing each key to Guid in Current.
        /// </summary>
        [Serializable]
        private sealed class KeyEnumerator : IGuidEnumerator
        {
            private readonly IEnumerator _innerEnumerator;
            internal KeyEnumerator(GuidToObjectMap dictionary)
            {
                _innerEnumerator = dictionary._innerHash.Keys.GetEnumerator();
            }

            public System.Guid Current
            {
                get { return (System.Guid)_innerEnumerator.Current; }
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
        /// Value view that mirrors KeyList. It stores no values and reads the owning map's table on
        /// each call.
        /// </summary>
        [Serializable]
        private sealed class ValueList : IObjectCollection
        {
            private GuidToObjectMap _dictionary;

            internal ValueList(GuidToObjectMap dictionary)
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

            /// <summary>
            /// Uses the same space check and table order as KeyList.CopyTo. While the table does
            /// not change, the keys and values at each index belong to the same entry.
            /// </summary>
            public void CopyTo(object[] array, int arrayIndex)
            {
                _dictionary.CheckTargetArray(array, arrayIndex);

                foreach (GuidObjectPair entry in _dictionary)
                    array[arrayIndex++] = entry.Value;
            }

            void ICollection.CopyTo(Array array, int arrayIndex)
            {
                _dictionary.CheckTargetArray(array, arrayIndex);
                CopyTo((object[])array, arrayIndex);
            }

            public IObjectEnumerator GetEnumerator()
            {
                return new ValueEnumerator(_dictionary);
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return (IEnumerator)GetEnumerator();
            }
        }

        /// <summary>
        /// Walks the table's Values collection, returning each value as it is stored.
        /// </summary>
        [Serializable]
        private sealed class ValueEnumerator : IObjectEnumerator
        {
            private readonly IEnumerator _innerEnumerator;
            internal ValueEnumerator(GuidToObjectMap dictionary)
            {
                _innerEnumerator = dictionary._innerHash.Values.GetEnumerator();
            }

            public object Current
            {
                get { return _innerEnumerator.Current; }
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
        /// Read-only map: every mutating member throws NotSupportedException. The IDictionary Add,
        /// Remove and indexer setter forward to these virtual members, so they throw as well. Reads
        /// fall through to the base class over the shared table, which the source map can still
        /// change.
        /// </summary>
        [Serializable]
        private sealed class ReadOnlyDictionary : GuidToObjectMap
        {
            public override bool IsFixedSize
            {
                get { return true; }
            }

            public override bool IsReadOnly
            {
                get { return true; }
            }

            public override object this[System.Guid key]
            {
                get { return base[key]; }
                set { throw new NotSupportedException("Read-only dictionaries cannot be modified."); }
            }

            public override void Add(System.Guid key, object value)
            {
                throw new NotSupportedException("Read-only dictionaries cannot be modified.");
            }

            public override void Clear()
            {
                throw new NotSupportedException("Read-only dictionaries cannot be modified.");
            }

            /// <summary>
            /// The base Clone returns a plain map holding a copied table. Wrapping that copy again
            /// keeps the result read-only.
            /// </summary>
            public override object Clone()
            {
                return ReadOnly((GuidToObjectMap)base.Clone());
            }

            public override void Remove(System.Guid key)
            {
                throw new NotSupportedException("Read-only dictionaries cannot be modified.");
            }
        }

        /// <summary>
        /// The wrapper shares the source's table and cached views rather than copying them. Changes
        /// made through the source therefore show in the wrapper, while the wrapper itself rejects
        /// writes.
        /// </summary>
        public static GuidToObjectMap ReadOnly(GuidToObjectMap dictionary)
        {
            if (dictionary == null) throw new ArgumentNullException("dictionary");

            GuidToObjectMap wrapper = new ReadOnlyDictionary();
            wrapper._innerHash = dictionary._innerHash;
            wrapper._keyList = dictionary._keyList;
            wrapper._valueList = dictionary._valueList;
            return wrapper;
        }

        /// <summary>
        /// The new map's table is a Hashtable.Synchronized wrapper around the source's table, so
        /// IsSynchronized reports true and CopyTo takes the lock.
        /// </summary>
        public static GuidToObjectMap Synchronized(GuidToObjectMap dictionary)
        {
            if (dictionary == null) throw new ArgumentNullException("dictionary");

            GuidToObjectMap synchronizedDictionary = new GuidToObjectMap(Tag.Default);
            synchronizedDictionary._innerHash = Hashtable.Synchronized(dictionary._innerHash);

            // A ReadOnlyDictionary reports IsReadOnly even though its table is writable.
            // Rewrapping keeps such a source read-only; for example, Synchronized(ReadOnly(m))
            // returns a read-only map over the synchronized table.
            if (dictionary.IsReadOnly && !dictionary._innerHash.IsReadOnly)
                synchronizedDictionary = GuidToObjectMap.ReadOnly(synchronizedDictionary);
            return synchronizedDictionary;
        }

        /// <summary>
        /// The checks run in order: null, rank, an early accept, a negative index, an index past
        /// the end, and too little room. The early accept lets an empty map copy to index 0 of any
        /// array, even one of length 0. Otherwise, with 3 entries, an array of length 5 and
        /// arrayIndex 3, only 2 slots remain, so the last check throws.
        /// </summary>
        private void CheckTargetArray(Array array, int arrayIndex)
        {
            if (array == null) throw new ArgumentNullException("array");
            if (array.Rank > 1)
                throw new ArgumentException("Argument cannot be multidimensional.", "array");
            if (arrayIndex == 0 && _innerHash.Count == 0)
                return;
            if (arrayIndex < 0)
                throw new ArgumentOutOfRangeException("arrayIndex", arrayIndex,
                  "Argument cannot be negative.");
            if (arrayIndex >= array.Length)
                throw new ArgumentException("Argument must be less than array length.",
                  "arrayIndex");
            if (_innerHash.Count > (array.Length - arrayIndex))
                throw new ArgumentException(
                  "Argument section must be large enough for collection.", "array");
        }

        /// <summary>
        /// Expects CheckTargetArray to have passed already. It enumerates the raw table and unboxes
        /// each key to Guid as it builds each pair.
        /// </summary>
        private void PerformCopyTo(GuidObjectPair[] array, int index)
        {
            foreach (DictionaryEntry entry in _innerHash)
                array[index++] = new GuidObjectPair((System.Guid)entry.Key, entry.Value);
        }
    }
}
