/*
 * Maps Worksheet keys to UnionRangeCollection values by wrapping a non-generic Hashtable held in
 * _innerHash. Typed members do the work, and the explicit IDictionary and ICollection members cast
 * their arguments and forward to them. Keys and Values are lazily built views that read through
 * the same map, so they follow later edits rather than taking snapshots. ReadOnly and Synchronized
 * return wrappers that share or wrap the source hashtable instead of copying it. Serialization
 * goes through PersistAssist both ways, and disposal (explicit or by finalizer) disposes every
 * IDisposable key and value, then clears the table unless it is read-only.
 */
namespace BelneLia.ASWXL {
    using System;
    using System.Collections;
    using System.Runtime.Serialization;

    // This is a version of http://msdn.microsoft.com/en-us/library/system.collections.specialized.ordereddictionary.aspx
    // that doesn't use serialization on UnionRangeCollection
    // but uses the PersistAssist pattern instead.
    [Serializable]
    [Persistable(Flags = PersistType.DeclaredOnly)]
    public class SheetRangeMap : IWorksheetRangeCollectionDictionary, IWorksheetRangeCollectionCollection, IDictionary, ICollection, IEnumerable, ICloneable, ISerializable, IDisposable {
        /// <summary>
        /// A missing worksheet gives null here, because Hashtable's getter returns null instead of
        /// throwing; the setter adds a new entry or replaces an existing one.
        /// </summary>
        public virtual UnionRangeCollection this[Worksheet key] {
            get {
                return (UnionRangeCollection)(this._innerHash[key]);
            }
            set {
                this._innerHash[key] = value;
            }
        }

        /// <summary>
        /// A key or value of another type makes the cast throw InvalidCastException before the
        /// table is touched.
        /// </summary>
        object IDictionary.this[object key] {
            get {
                return this[(Worksheet)key];
            }
            set {
                this[(Worksheet)key] = (UnionRangeCollection)value;
            }
        }

        /// <summary>
        /// Built once on first read and cached; KeyList keeps a reference to this map, so its Count
        /// and enumeration reflect entries added or removed afterwards.
        /// </summary>
        public IWorksheetCollection Keys {
            get {
                if (this._keyList == null) {
                    this._keyList = new KeyList(this);
                }
                return this._keyList;
            }
        }
        ICollection IDictionary.Keys {
            get {
                return this.Keys;
            }
        }
 
        /// <summary>
        /// Cached like Keys; ValueList reads through this map, so it is a live view and not a copy.
        /// </summary>
        public IRangeCollectionCollection Values {
            get {
                if (this._valueList == null) {
                    this._valueList = new ValueList(this);
                }
                return this._valueList;
            }
        }
        ICollection IDictionary.Values {
            get {
                return this.Values;
            }
        }

        public int Count {
            get {
                return this._innerHash.Count;
            }
        }
 
        public virtual bool IsFixedSize {
            get {
                return this._innerHash.IsFixedSize;
            }
        }

        public virtual bool IsReadOnly {
            get {
                return this._innerHash.IsReadOnly;
            }
        }
 
        public bool IsSynchronized {
            get {
                return this._innerHash.IsSynchronized;
            }
        }
        public object SyncRoot {
            get {
                return this._innerHash.SyncRoot;
            }
        }
        /// <summary>
        /// Each public constructor only chooses how the backing Hashtable is built; a supplied
        /// comparer decides key equality, otherwise Worksheet's own Equals and GetHashCode are
        /// used.
        /// </summary>
        public SheetRangeMap() {
            this._innerHash = new Hashtable();
        }
        public SheetRangeMap(IEqualityComparer comparer) {
            this._innerHash = new Hashtable(comparer);
        }
        public SheetRangeMap(int capacity) {
            this._innerHash = new Hashtable(capacity);
        }
        public SheetRangeMap(int capacity, IEqualityComparer comparer) {
            this._innerHash = new Hashtable(capacity, comparer);
        }
        public SheetRangeMap(int capacity, float loadFactor) {
            this._innerHash = new Hashtable(capacity, loadFactor);
        }
        public SheetRangeMap(int capacity, float loadFactor, IEqualityComparer comparer) {
            this._innerHash = new Hashtable(capacity, loadFactor, comparer);
        }
        /// <summary>
        /// The new table holds the same key and value references as the source. Suppressing
        /// finalization means collecting this copy never disposes entries it shares with the
        /// source.
        /// </summary>
        public SheetRangeMap(SheetRangeMap dictionary) {
            if (dictionary == null) {
                throw new ArgumentNullException("dictionary");
            }
            this._innerHash = new Hashtable(dictionary._innerHash);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Entries are copied from any IDictionary; unlike the copy constructor above, this
        /// instance keeps its finalizer registered.
        /// </summary>
        public SheetRangeMap(IDictionary dictionary) {
            this._innerHash = new Hashtable(dictionary);
        }
        public SheetRangeMap(IDictionary dictionary, IEqualityComparer comparer) {
            this._innerHash = new Hashtable(dictionary, comparer);
        }
        public SheetRangeMap(IDictionary dictionary, float loadFactor) {
            this._innerHash = new Hashtable(dictionary, loadFactor);
        }
        public SheetRangeMap(IDictionary dictionary, float loadFactor, IEqualityComparer comparer) {
            this._innerHash = new Hashtable(dictionary, loadFactor, comparer);
        }
        /// <summary>
        /// Leaves _innerHash null, so Clone and Synchronized assign it right after calling this;
        /// the Tag argument only sets this overload apart from the parameterless one, which would
        /// allocate a table.
        /// </summary>
        private SheetRangeMap(Tag tag) {
        }

        /// <summary>
        /// State is restored through PersistAssist; _innerHash is the only field marked
        /// Persistable, and Keys and Values rebuild their views when those fields are null.
        /// </summary>
        protected SheetRangeMap(SerializationInfo info, StreamingContext context) {
            PersistAssist.Deserialize(this, info, context);
        }
        /// <summary>
        /// Unlike the indexer setter, Hashtable.Add throws ArgumentException when the worksheet is
        /// already present.
        /// </summary>
        public virtual void Add(Worksheet key, UnionRangeCollection value) {
            this._innerHash.Add(key, value);
        }
        void IDictionary.Add(object key, object value) {
            this.Add((Worksheet)key, (UnionRangeCollection)value);
        }
        public virtual void Clear() {
            this._innerHash.Clear();
        }
        /// <summary>
        /// A shallow copy: the cloned Hashtable holds the same key and value references, and
        /// finalization is suppressed so the clone's collection never disposes them. Key and value
        /// views are not carried over and are created on demand.
        /// </summary>
        public virtual object Clone() {
            SheetRangeMap dictionary = new SheetRangeMap(Tag.Default);
            GC.SuppressFinalize(dictionary);
            dictionary._innerHash = (Hashtable)(this._innerHash.Clone());
            return dictionary;

        }
        public bool Contains(Worksheet key) {
            return this._innerHash.Contains(key);
        }
        bool IDictionary.Contains(object key) {
            return this.Contains((Worksheet)key);
        }
        public bool ContainsKey(Worksheet key) {
            return this._innerHash.ContainsKey(key);
        }
        /// <summary>
        /// Hashtable scans every value with Equals, so this is linear in Count.
        /// </summary>
        public bool ContainsValue(UnionRangeCollection value) {
            return this._innerHash.ContainsValue(value);
        }
        /// <summary>
        /// Bounds are checked before any write, so a failed check leaves the array untouched. On a
        /// Synchronized wrapper the copy runs under SyncRoot so writers cannot change the table
        /// mid-enumeration.
        /// </summary>
        public void CopyTo(SheetRangePair[] array, int arrayIndex) {
            this.CheckTargetArray(array, arrayIndex);
            if (this.IsSynchronized) {
                lock (this.SyncRoot) {
                    this.PerformCopyTo(array, arrayIndex);
                }
            }
            else {
                this.PerformCopyTo(array, arrayIndex);
            }
        }
        /// <summary>
        /// After validation, the cast requires the array to be a SheetRangePair[]; any other
        /// element type throws InvalidCastException.
        /// </summary>
        void ICollection.CopyTo(Array array, int arrayIndex) {
            this.CheckTargetArray(array, arrayIndex);
            this.CopyTo((SheetRangePair[])array, arrayIndex);
        }

        /// <summary>
        /// Checks run in a fixed order: null, rank, then an early exit for an empty map at index 0,
        /// so a zero-length array is accepted there even though the later index check (0 &gt;= 0)
        /// would reject it. Example with Count 3 and array length 5: arrayIndex 2 passes since 3
        /// &lt;= 5 - 2, arrayIndex 3 fails the space check, arrayIndex 5 fails the length check.
        /// </summary>
        private void CheckTargetArray(Array array, int arrayIndex) {
            if (array == null) {
                throw new ArgumentNullException("array");
            }
            if (array.Rank > 1) {
                throw new ArgumentException("Argument cannot be multidimensional.", "array");
            }
            if ((arrayIndex == 0) && (this._innerHash.Count == 0)) {
                return;
            }
            if (arrayIndex < 0) {
                throw new ArgumentOutOfRangeException("arrayIndex", arrayIndex, "Argument cannot be negative.");
            }
            if (arrayIndex >= array.Length) {
                throw new ArgumentException("Argument must be less than array length.", "arrayIndex");
            }
            if (this._innerHash.Count > (array.Length - arrayIndex)) {
                throw new ArgumentException("Argument section must be large enough for collection.", "array");
            }
        }
        /// <summary>
        /// Entries come in the Hashtable's internal order, not insertion order; changing the map
        /// during enumeration makes MoveNext throw InvalidOperationException.
        /// </summary>
        public IWorksheetRangeCollectionEnumerator GetEnumerator() {
            return new Enumerator(this);
        }

        IDictionaryEnumerator IDictionary.GetEnumerator() {
            return this.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Removing a worksheet that is not present does nothing.
        /// </summary>
        public virtual void Remove(Worksheet key) {
            this._innerHash.Remove(key);
        }

        void IDictionary.Remove(object key) {
            this.Remove((Worksheet)key);
        }

        /// <summary>
        /// The wrapper shares the source's table and any views already built, so later changes to
        /// the source show through it; only its own mutators are blocked. Finalization is
        /// suppressed so collecting the wrapper does not dispose shared entries.
        /// </summary>
        public static SheetRangeMap ReadOnly(SheetRangeMap dictionary) {
            if (dictionary == null) {
                throw new ArgumentNullException("dictionary");
            }
            // The base constructor allocates a fresh Hashtable here, which is replaced by the
            // shared one just below.
            SheetRangeMap map = new ReadOnlyDictionary();
            GC.SuppressFinalize(map);
            map._innerHash = dictionary._innerHash;
            map._keyList = dictionary._keyList;
            map._valueList = dictionary._valueList;
            return map;
        }

        /// <summary>
        /// Hashtable.Synchronized locks writes on the shared table, so the result sees the same
        /// entries as the source.
        /// </summary>
        public static SheetRangeMap Synchronized(SheetRangeMap dictionary) {
            if (dictionary == null) {
                throw new ArgumentNullException("dictionary");
            }
            SheetRangeMap map = new SheetRangeMap(Tag.Default);
            GC.SuppressFinalize(map);
            map._innerHash = Hashtable.Synchronized(dictionary._innerHash);
            // True only when the source is a ReadOnlyDictionary over a writable table; without
            // re-wrapping, the synchronized result would accept writes the source refuses.
            if (dictionary.IsReadOnly && !dictionary._innerHash.IsReadOnly) {
                map = ReadOnly(map);
            }
            return map;
        }

        /// <summary>
        /// Relies on CheckTargetArray having confirmed room for every entry; each entry becomes a
        /// new SheetRangePair.
        /// </summary>
        private void PerformCopyTo(SheetRangePair[] array, int index) {
            foreach (DictionaryEntry entry in this._innerHash) {
                array[index++] = new SheetRangePair((Worksheet)entry.Key, (UnionRangeCollection)entry.Value);
            }
        }

        /// <summary>
        /// Counterpart of the protected serialization constructor, so both directions go through
        /// PersistAssist.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
            PersistAssist.Serialize(this, info, context);
        }

        /// <summary>
        /// Wraps the Hashtable's key enumerator and only adds a typed Current cast.
        /// </summary>
        [Serializable]
        private sealed class KeyEnumerator : IWorksheetEnumerator {
            private readonly IEnumerator _innerEnumerator;
            // Methods
            internal KeyEnumerator(SheetRangeMap dictionary) {
                this._innerEnumerator = dictionary._innerHash.Keys.GetEnumerator();
            }

            // Properties
            public Worksheet Current {
                get {
                    return (Worksheet)this._innerEnumerator.Current;
                }
            }

            object IEnumerator.Current {
                get {
                    return this._innerEnumerator.Current;
                }
            }

            // Methods
            public bool MoveNext() {
                return this._innerEnumerator.MoveNext();
            }

            public void Reset() {
                this._innerEnumerator.Reset();
            }

        }

 

        /// <summary>
        /// A live key view: Count, SyncRoot and enumeration all go back to the owning map.
        /// </summary>
        [Serializable]
        private sealed class KeyList : IWorksheetCollection {
            // Fields
            private SheetRangeMap _dictionary;

            // Methods
            internal KeyList(SheetRangeMap dictionary) {
                this._dictionary = dictionary;
            }

            /// <summary>
            /// Uses the map's bounds rules against its Count, then walks the map's pairs taking
            /// each key.
            /// </summary>
            public void CopyTo(Worksheet[] array, int arrayIndex) {
                _dictionary.CheckTargetArray(array, arrayIndex);
                foreach (SheetRangePair pair in this._dictionary) {
                    array[arrayIndex++] = pair.Key;
                }
            }

            public IWorksheetEnumerator GetEnumerator() {
                return new KeyEnumerator(this._dictionary);
            }

            void ICollection.CopyTo(Array array, int arrayIndex) {
                _dictionary.CheckTargetArray(array, arrayIndex);
                this.CopyTo((Worksheet[])array, arrayIndex);
            }

            IEnumerator IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }

            // Properties
            public int Count {
                get {
                    return this._dictionary.Count;
                }
            }

            public bool IsSynchronized {
                get {
                    return this._dictionary.IsSynchronized;
                }
            }

            public object SyncRoot {
                get {
                    return this._dictionary.SyncRoot;
                }
            }
        }

        /// <summary>
        /// Every mutator throws NotSupportedException; the explicit IDictionary members forward to
        /// these virtual members, so they are blocked too.
        /// </summary>
        [Serializable]
        private sealed class ReadOnlyDictionary : SheetRangeMap {
            // Methods
            public override void Add(Worksheet key, UnionRangeCollection value) {
                throw new NotSupportedException("Read-only dictionaries cannot be modified.");
            }

            public override void Clear() {
                throw new NotSupportedException("Read-only dictionaries cannot be modified.");
            }

            /// <summary>
            /// The base clone is writable and owns a copied table; wrapping it again keeps the
            /// clone read-only while no longer sharing storage with this map.
            /// </summary>
            public override object Clone() {
                return ReadOnly((SheetRangeMap)base.Clone());
            }

            public override void Remove(Worksheet key) {
                throw new NotSupportedException("Read-only dictionaries cannot be modified.");
            }

            // Properties
            public override bool IsFixedSize {
                get {
                    return true;
                }
            }

            public override bool IsReadOnly {
                get {
                    return true;
                }
            }

            public override UnionRangeCollection this[Worksheet key] {
                get {
                    return base[key];
                }
                set {
                    throw new NotSupportedException("Read-only dictionaries cannot be modified.");
                }
            }
        }

        /// <summary>
        /// Value counterpart of KeyEnumerator over the Hashtable's Values collection.
        /// </summary>
        [Serializable]
        private sealed class ValueEnumerator : IRangeCollectionEnumerator {
            private readonly IEnumerator _innerEnumerator;
            // Methods
            internal ValueEnumerator(SheetRangeMap dictionary) {
                this._innerEnumerator = dictionary._innerHash.Values.GetEnumerator();
            }

            // Properties
            public UnionRangeCollection Current {
                get {
                    return (UnionRangeCollection)this._innerEnumerator.Current;
                }
            }

            object IEnumerator.Current {
                get {
                    return this._innerEnumerator.Current;
                }
            }

            // Methods
            public bool MoveNext() {
                return this._innerEnumerator.MoveNext();
            }

            public void Reset() {
                this._innerEnumerator.Reset();
            }
        }

  

        /// <summary>
        /// A live value view, built like KeyList but yielding each pair's value.
        /// </summary>
        [Serializable]
        private sealed class ValueList : IRangeCollectionCollection {
            // Fields
            private SheetRangeMap _dictionary;

            // Methods
            internal ValueList(SheetRangeMap dictionary) {
                this._dictionary = dictionary;
            }

            public void CopyTo(UnionRangeCollection[] array, int arrayIndex) {
                _dictionary.CheckTargetArray(array, arrayIndex);
                foreach (SheetRangePair pair in this._dictionary) {
                    array[arrayIndex++] = pair.Value;
                }
            }

            public IRangeCollectionEnumerator GetEnumerator() {
                return new ValueEnumerator(this._dictionary);
            }

            void ICollection.CopyTo(Array array, int arrayIndex) {
                _dictionary.CheckTargetArray(array, arrayIndex);
                this.CopyTo((UnionRangeCollection[])array, arrayIndex);
            }

            IEnumerator IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }

            // Properties
            public int Count {
                get {
                    return this._dictionary.Count;
                }
            }

            public bool IsSynchronized {
                get {
                    return this._dictionary.IsSynchronized;
                }
            }

            public object SyncRoot {
                get {
                    return this._dictionary.SyncRoot;
                }
            }
        }
        /// <summary>
        /// Typed Current and Entry build a new SheetRangePair on every read, while the non-generic
        /// Current and Entry return the Hashtable's DictionaryEntry, so foreach over IEnumerable
        /// sees DictionaryEntry values.
        /// </summary>
        private sealed class Enumerator : IWorksheetRangeCollectionEnumerator {
            private readonly IDictionaryEnumerator _innerEnumerator;
            internal Enumerator(SheetRangeMap dictionary) {
                this._innerEnumerator = dictionary._innerHash.GetEnumerator();
            }
            public SheetRangePair Current {
                get {
                    return new SheetRangePair(this.Key, this.Value);
                }
            }
            object IEnumerator.Current {
                get {
                    return this._innerEnumerator.Current;
                }
            }
            public SheetRangePair Entry {
                get {
                    return new SheetRangePair(this.Key, this.Value);
                }
            }
            DictionaryEntry IDictionaryEnumerator.Entry {
                get {
                    return this._innerEnumerator.Entry;
                }
            }
            /// <summary>
            /// Reading Key or Value before MoveNext or after the end throws
            /// InvalidOperationException from the Hashtable enumerator.
            /// </summary>
            public Worksheet Key {
                get {
                    return (Worksheet)this._innerEnumerator.Key;
                }
            }
            object IDictionaryEnumerator.Key {
                get {
                    return this._innerEnumerator.Key;
                }
            }
            public UnionRangeCollection Value {
                get {
                    return (UnionRangeCollection)this._innerEnumerator.Value;
                }
            }
            object IDictionaryEnumerator.Value {
                get {
                    return this._innerEnumerator.Value;
                }
            }
            public bool MoveNext() {
                return this._innerEnumerator.MoveNext();
            }
            public void Reset() {
                this._innerEnumerator.Reset();
            }
        }

        /// <summary>
        /// The only storage; the Persistable attribute marks it as the field PersistAssist saves
        /// and restores.
        /// </summary>
        [Persistable]
        private Hashtable _innerHash;
        /// <summary>
        /// Null until Keys or Values is first read.
        /// </summary>
        private KeyList _keyList;
        private ValueList _valueList;

        /// <summary>
        /// Disposes the entries when an instance is collected; instances made by the copy
        /// constructor, Clone, ReadOnly and Synchronized suppress this, since they share entries.
        /// </summary>
        ~SheetRangeMap() {
            Dispose();
        }
        /// <summary>
        /// Keys and values are disposed in one pass over the table. Clear is skipped for read-only
        /// maps because ReadOnlyDictionary.Clear throws NotSupportedException.
        /// </summary>
        private void Dispose() {
            if (this._innerHash != null) {
                IDictionaryEnumerator enumerator = this._innerHash.GetEnumerator();
                while (enumerator.MoveNext()) {
                    IDisposable disposableKey = enumerator.Key as IDisposable;
                    if (disposableKey != null) disposableKey.Dispose();//keys that are not IDisposable are skipped
                    IDisposable disposableValue = enumerator.Value as IDisposable;
                    if (disposableValue != null) disposableValue.Dispose(); //null or non-IDisposable values are skipped
                }
                if (!this.IsReadOnly) this.Clear();//instead of some for loop or while loop
            }
        }
        /// <summary>
        /// Suppressing finalization afterwards keeps the finalizer from disposing the same entries
        /// again.
        /// </summary>
        void IDisposable.Dispose() {
            (this as SheetRangeMap).Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Its single value only selects the private constructor that skips allocating a table.
        /// </summary>
        private enum Tag {
            Default
        }
    }

}
