using System;
using System.Collections;
using System.Runtime.Serialization;

namespace BelneLia.ASWXL.Collections
{
    /// <summary>
    /// An instance of this class that can contain items with string keys and
    /// object values.
    /// </summary>
    [Serializable, Persistable(Flags = PersistType.DeclaredOnly)]
    public class StringDictionary : IDictionary, ICloneable, ISerializable
    {
        /// <summary>
        /// Only the hashtable is marked for persistence. With DeclaredOnly, the key and value views
        /// are not saved; they are rebuilt on first use of Keys or Values.
        /// </summary>
        [Persistable]
        private Hashtable _innerHash;
        /// <summary>
        /// Cached view over this instance, created on first use of Keys. It holds no data of its
        /// own.
        /// </summary>
        private KeyList _keyList;
        /// <summary>
        /// Cached view over this instance, created on first use of Values. It holds no data of its
        /// own.
        /// </summary>
        private ValueList _valueList;

        #region Construction

        /// <summary>
        /// Initializes a new instance of this class that does nothing.
        /// </summary>
        private StringDictionary(Tag tag)
        { }

        /// <summary>
        /// Initializes a new instance of this class by deserializing the specified form data.
        /// </summary>
        protected StringDictionary(SerializationInfo info, StreamingContext context)
        {
            // The hashtable is not created here. The persistence helper must restore _innerHash,
            // or every member that touches it fails on a null reference.
            PersistAssist.Deserialize(this, info, context);
        }

        /// <summary>
        /// Initializes a new instance of this class that is empty,
        /// has the default initial capacity, and uses the default
        /// key comparer.
        /// </summary>
        public StringDictionary()
        {
            // All public constructors create their own hashtable, so the instance never shares
            // storage with the caller. Only ReadOnly and Synchronized share a hashtable.
            this._innerHash = new Hashtable();
        }

        /// <summary>
        /// Initializes a new instance of this class that is empty,
        /// has the default initial capacity, and uses the specified
        /// key comparer.
        /// </summary>
        /// <param name="comparer">An instance of an implementation of the IEqualityComparer interface
        /// that provides a key comparison algorithm.</param>
        public StringDictionary(IEqualityComparer comparer)
        {
            this._innerHash = new Hashtable(comparer);
        }

        /// <summary>
        /// Initializes a new instance of this class that is empty,
        /// has the specified initial capacity, and uses the default
        /// key comparer.
        /// </summary>
        /// <param name="capacity">The approximate number of elements that this instance can initially
        /// contain.</param>
        public StringDictionary(int capacity)
        {
            this._innerHash = new Hashtable(capacity);
        }

        /// <summary>
        /// Initializes a new instance of this class that is empty,
        /// has the specified initial capacity, and uses the specified
        /// key comparer.
        /// </summary>
        /// <param name="capacity">The approximate number of elements that this instance can initially
        /// contain.</param>
        /// <param name="comparer">An instance of an implementation of the IEqualityComparer interface
        /// that provides a key comparison algorithm.</param>
        public StringDictionary(int capacity, IEqualityComparer comparer)
        {
            this._innerHash = new Hashtable(capacity, comparer);
        }

        /// <summary>
        /// Initializes a new instance of this class that is empty,
        /// has the specified initial capacity, has the specified load
        /// factor, and uses the default key comparer.
        /// </summary>
        /// <param name="capacity">The approximate number of elements that this instance can initially
        /// contain.</param>
        /// <param name="loadFactor">A hashtable's load factor, which is the maximum ratio of items to
        /// buckets.</param>
        public StringDictionary(int capacity, float loadFactor)
        {
            this._innerHash = new Hashtable(capacity, loadFactor);
        }

        /// <summary>
        /// Initializes a new instance of this class that is empty,
        /// has the specified initial capacity, has the specified load
        /// factor, and uses the specified key comparer.
        /// </summary>
        /// <param name="capacity">The approximate number of elements that this instance can initially
        /// contain.</param>
        /// <param name="loadFactor">A hashtable's load factor, which is the maximum ratio of items to
        /// buckets.</param>
        /// <param name="comparer">An instance of an implementation of the IEqualityComparer interface
        /// that provides a key comparison algorithm.</param>
        public StringDictionary(int capacity, float loadFactor, IEqualityComparer comparer)
        {
            this._innerHash = new Hashtable(capacity, loadFactor, comparer);
        }

        /// <summary>
        /// Initializes a new instance of this class that contains a copy of
        /// the items of the specified dictionary.
        /// </summary>
        /// <param name="dictionary">The dictionary whose items are copied.</param>
        public StringDictionary(StringDictionary dictionary)
        {
            if (dictionary == null)
            {
                throw new ArgumentNullException("dictionary");
            }

            // The copy is a new hashtable with the entries of the source. It uses the default
            // comparer and load factor, not those of the source. Use Clone to keep the comparer.
            this._innerHash = new Hashtable(dictionary._innerHash);
        }

        /// <summary>
        /// Initializes a new instance of this class that contains a copy of
        /// the items of the specified dictionary and uses the default key comparer.
        /// </summary>
        /// <param name="dictionary">The dictionary whose items are copied.</param>
        public StringDictionary(IDictionary dictionary)
        {
            // A null dictionary makes the Hashtable constructor throw ArgumentNullException. Any
            // non-string key copied in here makes the string casts in enumeration and CopyTo throw
            // InvalidCastException later.
            this._innerHash = new Hashtable(dictionary);
        }

        /// <summary>
        /// Initializes a new instance of this class that contains a copy of
        /// the items of the specified dictionary. This constructor allows you
        /// to specify a comparer implementation to customize how keys are treated
        /// for comparison and hash-code generation.
        /// </summary>
        /// <param name="dictionary">The dictionary whose items are copied.</param>
        /// <param name="comparer">An instance of an implementation of the IEqualityComparer interface
        /// that provides a key comparison algorithm.</param>
        public StringDictionary(IDictionary dictionary, IEqualityComparer comparer)
        {
            // The comparer decides key equality from now on, for example whether "A" and "a" are
            // the same key.
            this._innerHash = new Hashtable(dictionary, comparer);
        }

        /// <summary>
        /// Initializes a new instance of this class that contains a copy of
        /// the items of the specified dictionary, has the specified load factor
        /// and uses the default key comparer.
        /// </summary>
        /// <param name="dictionary">The dictionary whose items are copied.</param>
        /// <param name="loadFactor">A hashtable's load factor, which is the maximum ratio of items to
        /// buckets.</param>
        public StringDictionary(IDictionary dictionary, float loadFactor)
        {
            this._innerHash = new Hashtable(dictionary, loadFactor);
        }

        /// <summary>
        /// Initializes a new instance of this class that contains a copy of
        /// the items of the specified dictionary, has the specified load factor
        /// and uses the specified key comparer.
        /// </summary>
        /// <param name="dictionary">The dictionary whose items are copied.</param>
        /// <param name="loadFactor">A hashtable's load factor, which is the maximum ratio of items to
        /// buckets.</param>
        /// <param name="comparer">An instance of an implementation of the IEqualityComparer interface
        /// that provides a key comparison algorithm.</param>
        public StringDictionary(IDictionary dictionary, float loadFactor, IEqualityComparer comparer)
        {
            this._innerHash = new Hashtable(dictionary, loadFactor, comparer);
        }

        #endregion

        #region Properties, etc.

        /// <summary>
        /// Gets the number of items in this instance.
        /// </summary>
        /// <value>The number of items in this instance.</value>
        public int Count
        {
            get { return _innerHash.Count; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a fixed
        /// capacity.
        /// </summary>
        /// <value>The value reported by the underlying hashtable. Derived
        /// classes can override this property to provide a fixed capacity.</value>
        public virtual bool IsFixedSize
        {
            get { return _innerHash.IsFixedSize; }
        }

        /// <summary>
        /// Gets a value indicating whether the instance is read-only.
        /// </summary>
        /// <value>The value reported by the underlying hashtable. Derived
        /// classes can override this property to provide a
        /// read-only collection, in which case attempts
        /// to modify the instance result in exceptions being thrown.
        /// </value>
        public virtual bool IsReadOnly
        {
            get { return _innerHash.IsReadOnly; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is synchronized and
        /// is therefore thread-safe.
        /// </summary>
        /// <value>The value reported by the underlying hashtable; instances
        /// returned by Synchronized are synchronized.</value>
        public bool IsSynchronized
        {
            get { return _innerHash.IsSynchronized; }
        }

        /// <summary>
        /// Gets or sets the object with the specified key.
        /// </summary>
        /// <value>The object stored with the specified key.</value>
        public virtual object this[string key]
        {
            // A missing key returns null, so a stored null value and an absent key look the same
            // here. Use ContainsKey to tell them apart. A null key throws ArgumentNullException.
            get { return (_innerHash[key]); }
            // Adds the key or replaces its value. Unlike Add, a duplicate key does not throw.
            set { _innerHash[key] = value; }
        }

        /// <summary>
        /// Gets or sets the object with the specified key in the
        /// IDictionary inteface implementation.
        /// </summary>
        object IDictionary.this[object key]
        {
            // A non-string key throws InvalidCastException before the hashtable is reached.
            get { return this[(string)key]; }
            set { this[(string)key] = value; }
        }

        /// <summary>
        /// Gets an ICollection with the keys in this instance.
        /// </summary>
        /// <value>
        /// An ICollection containing the keys of each item of this instance.
        /// </value>
        /// <remarks>
        /// This KeyCollection implements the ICollection interface
        /// so that its items can be easily copied into a standard array.
        /// </remarks>
        public IStringCollection Keys
        {
            get
            {
                // Lazy creation without a lock. Two threads may each build a KeyList, which is
                // harmless because both are views over the same instance.
                if (this._keyList == null)
                {
                    this._keyList = new KeyList(this);
                }

                return this._keyList;
            }
        }

        /// <summary>
        /// Gets an ICollection with the keys in this instance in a dictionary inteface implementation.
        /// </summary>
        ICollection IDictionary.Keys
        {
            // Returns the same cached view, so the typed and untyped Keys are one object.
            get { return Keys; }
        }

        /// <summary>
        /// Gets a value that can be used to synchronize access to the
        /// ICollection interface.
        /// </summary>
        /// <value>If the collection is synchronized (that is, if IsSynchronized
        /// is True), then access to the base collection should be
        /// synchronized using this value; otherwise, the collection will
        /// not be thread-safe if accessed using multiple threads.</value>
        public object SyncRoot
        {
            get { return _innerHash.SyncRoot; }
        }

        /// <summary>
        /// Gets an ICollection with the values in this instance.
        /// </summary>
        /// <value>
        /// An ICollection containing the values of each item of this instance.
        /// </value>
        /// <remarks>
        /// This ValuesCollection implements the ICollection interface
        /// so that its items can be easily copied into a standard array.
        /// </remarks>
        public IObjectCollection Values
        {
            get
            {
                // Same lazy pattern as Keys. The view reads live data, so later changes to this
                // instance show through it.
                if (this._valueList == null)
                {
                    this._valueList = new ValueList(this);
                }

                return this._valueList;
            }
        }

        /// <summary>
        /// Gets an ICollection with the values in this instance in a dictionary inteface implementation.
        /// </summary>
        ICollection IDictionary.Values
        {
            get { return Values; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds an item to this instance.
        /// </summary>
        /// <param name="key">The key of the item to add.</param>
        /// <param name="value">The value of the item to add.</param>
        /// <remarks>If the number of elements exceeds the capacity of this instance,
        /// this instance automatically increases its capacity and allocates
        /// the necessary memory when new items are added.</remarks>
        public virtual void Add(string key, object value)
        {
            // Throws ArgumentException if the key already exists, and ArgumentNullException for a
            // null key. Use the indexer to overwrite.
            _innerHash.Add(key, value);
        }

        /// <summary>
        /// Adds an item to this instance in a dictionary inteface implementation.
        /// </summary>
        void IDictionary.Add(object key, object value)
        {
            // The cast makes non-string keys fail with InvalidCastException. This keeps the
            // string-key rule that enumeration relies on.
            Add((string)key, value);
        }


        /// <summary>
        /// Clears the contents of this instance.
        /// </summary>
        public virtual void Clear()
        {
            _innerHash.Clear();
        }

        /// <summary>
        /// Makes a shallow, "memberwise" copy of this instance.
        /// </summary>
        /// <returns>A copy of this instance.</returns>
        public virtual object Clone()
        {
            // The private constructor avoids building a hashtable that would be discarded on the
            // next line.
            StringDictionary c = new StringDictionary(Tag.Default);
            // Hashtable.Clone keeps the comparer and load factor but shares the value objects, so
            // the copy is shallow. The cached views are not copied; the clone builds its own,
            // pointing at itself.
            c._innerHash = (Hashtable)_innerHash.Clone();
            return c;
        }

        /// <summary>
        /// Determines whether this instance contains
        /// the specified key.
        /// </summary>
        /// <param name="key">The key to locate in this instance.</param>
        /// <returns>
        /// true if this instance contains an item with the specified key;
        /// otherwise, false.
        /// </returns>
        public bool Contains(string key)
        {
            return _innerHash.Contains(key);
        }

        /// <summary>
        /// Determines whether this instance contains
        /// the specified key in the IDictionary interface implementation.
        /// </summary>
        bool IDictionary.Contains(object key)
        {
            return Contains((string)key);
        }

        /// <summary>
        /// Determines whether this instance contains
        /// the specified key.
        /// </summary>
        /// <param name="key">The key to locate in this instance.</param>
        /// <returns>
        /// true if this instance contains an item with the specified key;
        /// otherwise, false.
        /// </returns>
        public bool ContainsKey(string key)
        {
            return _innerHash.ContainsKey(key);
        }

        /// <summary>
        /// Determines whether this instance contains
        /// the specified value.
        /// </summary>
        /// <param name="value">The value to locate in this instance.</param>
        /// <returns>
        /// true if this instance contains an item with the specified value;
        /// otherwise, false.
        /// </returns>
        public bool ContainsValue(object value)
        {
            return _innerHash.ContainsValue(value);
        }

        /// <summary>
        /// Copies the collection elements to a one-dimensional Array instance,
        /// starting at the specified index.
        /// </summary>
        public void CopyTo(ObjectStringEntry[] array, int arrayIndex)
        {
            CheckTargetArray(array, arrayIndex);

            // Enumerating a hashtable is not thread-safe, even through a synchronized wrapper. For
            // synchronized instances the copy therefore holds SyncRoot so that writers cannot
            // change the table in the middle of the copy.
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
        /// Copies the collection elements to a one-dimensional Array instance,
        /// starting at the specified index.
        /// </summary>
        void ICollection.CopyTo(Array array, int arrayIndex)
        {
            // Validation runs before the cast. A null or multidimensional array then gives an
            // argument exception rather than a cast error. An array whose element type is not
            // ObjectStringEntry still throws InvalidCastException.
            CheckTargetArray(array, arrayIndex);
            CopyTo((ObjectStringEntry[])array, arrayIndex);
        }

        /// <summary>
        /// Returns an enumerator that can iterate through the items in this instance.
        /// </summary>
        /// <returns>
        /// An IDictionaryEnumerator that iterates through this instance.
        /// </returns>
        public IStringObjectEnumerator GetEnumerator()
        {
            // Enumeration walks the hashtable directly. Adding or removing an entry during
            // enumeration makes the next MoveNext throw InvalidOperationException.
            return new Enumerator(this);
        }

        /// <summary>
        /// Returns an enumerator that can iterate through the items in this instance,
        /// in a dictionary interface implementation.
        /// </summary>
        IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that can iterate through the items in this
        /// instance, returning keys and values in the form of object.
        /// </summary>
        /// <returns>
        /// An IEnumerator instance that can iterate through the items in
        /// this instance.
        /// </returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Deletes the item with the specified key in this instance.
        /// </summary>
        /// <param name="key">The key of the item to delete.</param>
        public virtual void Remove(string key)
        {
            _innerHash.Remove(key);
        }

        /// <summary>
        /// Deletes the item with the specified key in this instance in a dictionary interface implementation.
        /// </summary>
        void IDictionary.Remove(object key)
        {
            Remove((string)key);
        }

        /// <summary>
        /// Returns a read-only StringDictionary wrapper for the specified dictionary.
        /// </summary>
        public static StringDictionary ReadOnly(StringDictionary dictionary)
        {
            if (dictionary == null)
            {
                throw new ArgumentNullException("dictionary");
            }

            // The wrapper shares the source's hashtable, so later writes made through the source
            // are visible through the wrapper. Only the overridden mutators block writes.
            StringDictionary r = new ReadOnlyDictionary();
            r._innerHash = dictionary._innerHash;
            // The cached views are shared as they stand. If the source had not built them yet,
            // they are null here, and the wrapper builds views over itself on first use.
            r._keyList = dictionary._keyList;
            r._valueList = dictionary._valueList;
            return r;
        }

        /// <summary>
        /// Returns a synchronized (thread-safe) wrapper for this StringDictionary.
        /// </summary>
        public static StringDictionary Synchronized(StringDictionary dictionary)
        {
            if (dictionary == null)
            {
                throw new ArgumentNullException("dictionary");
            }

            // Skips the default hashtable, since _innerHash is replaced on the next line.
            StringDictionary result = new StringDictionary(Tag.Default);
            // Hashtable.Synchronized serializes writes to the shared table. Reads and enumeration
            // are not locked by it, which is why CopyTo takes SyncRoot.
            result._innerHash = Hashtable.Synchronized(dictionary._innerHash);

            // A ReadOnlyDictionary reports read-only while its inner hashtable does not. Without
            // rewrapping, the synchronized result of a read-only dictionary would accept writes.
            if (dictionary.IsReadOnly && !dictionary._innerHash.IsReadOnly)
            {
                result = ReadOnly(result);
            }

            return result;
        }

        /// <summary>
        /// Checks whether the array is a valid target for inserting.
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

            // Lets an empty collection copy into a zero-length array at index 0. The later check
            // that arrayIndex is less than array.Length would otherwise reject this case. For
            // example, with a count of 0 and an array length of 0, the call is a no-op.
            if (arrayIndex == 0 && _innerHash.Count == 0)
            {
                return;
            }

            // Negative indexes are rejected only after the empty case. A count of 0 with an index
            // of 0 never reaches here.
            if (arrayIndex < 0)
            {
                throw new ArgumentOutOfRangeException("arrayIndex", arrayIndex, "Argument cannot be negative.");
            }
            if (arrayIndex >= array.Length)
            {
                throw new ArgumentException("Argument must be less than array length.", "arrayIndex");
            }
            // The entries must fit after arrayIndex. For example, with an array length of 10 and
            // an index of 7, there are 3 free slots, so a count of 4 throws.
            if (_innerHash.Count > array.Length - arrayIndex)
            {
                throw new ArgumentException("Argument section must be large enough for collection.", "array");
            }
        }

        /// <summary>
        /// Physically carries out the operation to copy collection items to the array.
        /// </summary>
        /// <param name="array">The array that is the target of the operation.</param>
        /// <param name="index">Index of first data item for the array that will be receive the retieved items.</param>
        private void PerformCopyTo(ObjectStringEntry[] array, int index)
        {
            // Relies on CheckTargetArray having verified the room, so the writes cannot run past
            // the end.
            foreach (DictionaryEntry entry in _innerHash)
            {
                // Every stored key must be a string. A key put in through an IDictionary
                // constructor that is not a string throws InvalidCastException here.
                array[index++] = new ObjectStringEntry((string)entry.Key, entry.Value);
            }
        }

        #endregion

        #region ISerializable Implementation

        /// <summary>
        /// Populates a SerializationInfo instance with the data needed to
        /// serialize the target object.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only members marked Persistable are written, which is the hashtable alone. The
            // cached views are not written.
            PersistAssist.Serialize(this, info, context);
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// Typed enumerator over the hashtable's entries. It follows the hashtable's rules: no
        /// ordering, and it fails if the table changes during enumeration.
        /// </summary>
        private sealed class Enumerator : IStringObjectEnumerator
        {
            private readonly IDictionaryEnumerator _innerEnumerator;

            internal Enumerator(StringDictionary dictionary)
            {
                _innerEnumerator = dictionary._innerHash.GetEnumerator();
            }

            /// <summary>
            /// Builds a new entry on each read. Compare Key and Value instead of relying on the
            /// identity of the entry.
            /// </summary>
            public ObjectStringEntry Current { get { return new ObjectStringEntry(Key, Value); } }
            #region Explicit Interface Implementation

            /// <summary>
            /// Non-generic callers, such as a foreach over IEnumerable, receive a boxed
            /// DictionaryEntry, not an ObjectStringEntry.
            /// </summary>
            object IEnumerator.Current { get { return _innerEnumerator.Current; } }

            public ObjectStringEntry Entry { get { return new ObjectStringEntry(Key, Value); } }
            DictionaryEntry IDictionaryEnumerator.Entry { get { return _innerEnumerator.Entry; } }
            /// <summary>
            /// The cast throws InvalidCastException if a non-string key was stored.
            /// </summary>
            public string Key { get { return (string)_innerEnumerator.Key; } }
            object IDictionaryEnumerator.Key { get { return _innerEnumerator.Key; } }
            public object Value { get { return _innerEnumerator.Value; } }
            object IDictionaryEnumerator.Value { get { return _innerEnumerator.Value; } }
            # endregion

            public bool MoveNext()
            {
                return _innerEnumerator.MoveNext();
            }

            public void Reset()
            {
                // Resets to before the first entry. MoveNext must be called again before Current
                // is read.
                _innerEnumerator.Reset();
            }

        }

        /// <remarks>
        /// A KeyList is the collection returned by the Keys
        /// property of the StringDictionary.
        /// </remarks>
        [Serializable]
        private sealed class KeyList : IStringCollection
        {
            /// <summary>
            /// Holds the owning dictionary, not a snapshot. Count and contents always reflect the
            /// current state.
            /// </summary>
            private StringDictionary _dictionary;

            internal KeyList(StringDictionary dictionary)
            {
                _dictionary = dictionary;
            }

            /// <summary>
            /// Gets the number of items in this KeyCollection.
            /// </summary>
            /// <value>
            /// The number of items in this KeyCollection.
            /// </value>
            public int Count
            {
                get { return _dictionary.Count; }
            }

            /// <summary>
            /// Gets a value indicating whether this KeyList is synchronized and
            /// is therefore thread-safe.
            /// </summary>
            /// <value>
            /// The value reported by the owning dictionary.
            /// </value>
            public bool IsSynchronized
            {
                get { return _dictionary.IsSynchronized; }
            }

            /// <summary>
            /// Gets an object that can be used to synchronize access to
            /// this KeyList.
            /// </summary>
            public object SyncRoot
            {
                get { return _dictionary.SyncRoot; }
            }

            /// <summary>
            /// Copies the elements of the KeyList into an array, starting at
            /// the specified array index.
            /// </summary>
            /// <param name="array">
            /// The target array.
            /// </param>
            /// <param name="arrayIndex">
            /// The index at which to start to copy the KeyList elements.
            /// </param>
            public void CopyTo(string[] array, int arrayIndex)
            {
                // Validates against the dictionary's count, which is also the number of keys.
                _dictionary.CheckTargetArray(array, arrayIndex);
                // Unlike the dictionary's own CopyTo, this copy takes no lock, even when the
                // dictionary is synchronized.
                foreach (ObjectStringEntry entry in _dictionary)
                {
                    array[arrayIndex++] = entry.Key;
                }
            }

            void ICollection.CopyTo(Array array, int arrayIndex)
            {
                _dictionary.CheckTargetArray(array, arrayIndex);
                // The check runs first so that null or multidimensional arrays give argument
                // errors. A non-string array still throws InvalidCastException.
                CopyTo((string[])array, arrayIndex);
            }

            /// <summary>
            /// Gets an enumerator that iterates through the KeyList.
            /// </summary>
            /// <returns>
            /// An enumerator that iterates through the KeyList.
            /// </returns>
            public IStringEnumerator GetEnumerator()
            {
                return new KeyEnumerator(_dictionary);
            }

            #region Explicit Interface Implementation

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            #endregion

        }

        /// <summary>
        /// Iterates the hashtable's Keys collection. Hashtable keeps Keys and Values in the same
        /// order while the table is unchanged.
        /// </summary>
        [Serializable]
        private sealed class KeyEnumerator : IStringEnumerator
        {
            private readonly IEnumerator _innerEnumerator;

            internal KeyEnumerator(StringDictionary dictionary)
            {
                // The enumerator is taken at construction. Changes to the table after that make
                // MoveNext throw InvalidOperationException.
                _innerEnumerator = dictionary._innerHash.Keys.GetEnumerator();
            }

            public string Current { get { return (string)_innerEnumerator.Current; } }
            #region Explicit Interface Implementation

            object IEnumerator.Current { get { return _innerEnumerator.Current; } }

            # endregion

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
        /// Represents a collection of the values in a StringDictionary.
        /// This collection is a view over the same data as the dictionary and does not
        /// hold any obejcts on its own.
        /// </summary>
        [Serializable]
        private sealed class ValueList : IObjectCollection
        {
            /// <summary>
            /// Holds the owning dictionary, so values added later appear in this view.
            /// </summary>
            private StringDictionary _dictionary;

            internal ValueList(StringDictionary dictionary)
            {
                _dictionary = dictionary;
            }

            /// <summary>
            /// Gets the number of items in the ValueList.
            /// </summary>
            /// <value>
            /// The number of items in the ValueList.
            /// </value>
            public int Count
            {
                get { return _dictionary.Count; }
            }

            /// <summary>
            /// Gets a value indicating whether this ValueList is synchronized and
            /// is therefore thread-safe.
            /// </summary>
            /// <value>
            /// The value reported by the owning dictionary.
            /// </value>
            public bool IsSynchronized
            {
                get { return _dictionary.IsSynchronized; }
            }

            /// <summary>
            /// Gets an object that can be used to synchronize access to
            /// this ValueList.
            /// </summary>
            public object SyncRoot
            {
                get { return _dictionary.SyncRoot; }
            }

            /// <summary>
            /// Copies the elements of the ValueList into an array, starting at
            /// the specified array index.
            /// </summary>
            /// <param name="array">
            /// The target array.
            /// </param>
            /// <param name="arrayIndex">
            /// The zero-based index at which to start to copy the ValueList elements.
            /// </param>
            /// <remarks>
            /// The array should be of the appropriate type of object containing all elements
            /// (an array of Object).
            /// </remarks>
            public void CopyTo(object[] array, int arrayIndex)
            {
                // The same validation as the dictionary's own CopyTo. An empty dictionary at index
                // 0 is accepted for any array.
                _dictionary.CheckTargetArray(array, arrayIndex);
                // No lock is taken here, even for a synchronized dictionary.
                foreach (ObjectStringEntry entry in _dictionary)
                {
                    array[arrayIndex++] = entry.Value;
                }
            }

            void ICollection.CopyTo(Array array, int arrayIndex)
            {
                _dictionary.CheckTargetArray(array, arrayIndex);
                // A typed array other than object[] fails the cast with InvalidCastException, even
                // if its element type could hold the values.
                CopyTo((object[])array, arrayIndex);
            }

            /// <summary>
            /// Gets an enumerator that iterates through the ValueList.
            /// </summary>
            /// <returns>
            /// An IEnumerator instance that iterates through the ValueList.
            /// </returns>
            public IObjectEnumerator GetEnumerator()
            {
                return new ValueEnumerator(_dictionary);
            }

            #region Explicit Interface Implementation

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            #endregion

        }


        [Serializable]
        private sealed class ValueEnumerator : IObjectEnumerator
        {
            private readonly IEnumerator _innerEnumerator;

            internal ValueEnumerator(StringDictionary dictionary)
            {
                // Values come out in the same order as KeyEnumerator returns keys, as long as the
                // table is not modified between the two passes.
                _innerEnumerator = dictionary._innerHash.Values.GetEnumerator();
            }

            public object Current { get { return _innerEnumerator.Current; } }
            #region Explicit Interface Implementation

            object IEnumerator.Current { get { return _innerEnumerator.Current; } }

            # endregion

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
        /// Read-Only wrapper for a StringDictionary.
        /// </summary>
        [Serializable]
        private sealed class ReadOnlyDictionary : StringDictionary
        {
            internal ReadOnlyDictionary()
            { }

            /// <summary>
            /// Initializes a new instance of this class by deserializing the specified form data.
            /// </summary>
            private ReadOnlyDictionary(SerializationInfo info, StreamingContext context)
                : base(info, context)
            { }

            /// <summary>
            /// Gets a value indicating whether this instance has a fixed
            /// capacity.
            /// </summary>
            /// <value>
            /// This instance always has a fixed capacity.
            /// </value>
            public override bool IsFixedSize
            {
                // Reports a fixed size so that callers using only IDictionary know not to add or
                // remove entries.
                get { return true; }
            }

            /// <summary>
            /// Gets a value indicating whether this instance can be modified.
            /// </summary>
            /// <value>
            /// This instance is always read-only
            /// </value>
            public override bool IsReadOnly
            {
                get { return true; }
            }

            /// <summary>
            /// Gets or sets the object with the specified key.
            /// </summary>
            public override object this[string key]
            {
                get { return base[key]; }
                // Setting any key throws, whether or not the key exists. Reads still go to the
                // shared hashtable.
                set { throw new NotSupportedException("Read-only dictionaries cannot be modified."); }
            }

            /// <summary>
            /// Add is not supported by a Read-Only wrapper.
            /// </summary>
            public override void Add(string key, object value)
            {
                // Add, Clear, Remove and the indexer setter are the only mutators. Each one
                // throws, so any new mutator must also be overridden here.
                throw new NotSupportedException("Read-only dictionaries cannot be modified.");
            }

            /// <summary>
            /// Clear is not supported by a Read-Only wrapper.
            /// </summary>
            public override void Clear()
            {
                throw new NotSupportedException("Read-only dictionaries cannot be modified.");
            }

            /// <summary>
            /// Returns a new read-only dictionary that is a copy of this dictionary.
            /// </summary>
            public override object Clone()
            {
                // base.Clone produces a plain StringDictionary with its own hashtable, and
                // rewrapping keeps the copy read-only. Unlike the wrapper itself, the clone no
                // longer sees changes made to the source.
                return ReadOnly((StringDictionary)base.Clone());
            }

            /// <summary>
            /// Remove is not supported by a Read-Only wrapper.
            /// </summary>
            public override void Remove(string key)
            {
                throw new NotSupportedException("Read-only dictionaries cannot be modified.");
            }
        }

        /// <summary>
        /// Exists only to select the private constructor that leaves _innerHash unassigned.
        /// </summary>
        private enum Tag
        {
            Default
        }

        #endregion
    }
}
