/*
 * Holds two serializable collections: IntToIntMap, an ordered list of int key/value pairs stored
 * in two parallel arrays, and PreferenceCollection, a Hashtable subclass that adjusts its
 * serialized data as it loads. IntToIntMap keeps every entry at a position, allows repeated keys,
 * and searches keys and values linearly. Each change to its contents bumps a version counter that
 * its nested enumerators check, so changing the map during an enumeration makes the enumerator
 * throw. Its key and value views, enumerators and synchronized wrapper all read the owning map's
 * arrays directly rather than copying them. PreferenceCollection fills in missing comparer fields
 * during deserialization and renames certain string keys once deserialization completes.
 */
using System;
using System.Collections;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Runtime.Versioning;

namespace BelneLia.ASWXL
{
   #region IntToIntMap
   /// <summary>
   /// Entries live at _keys[i] and _values[i] for i below _count; slots from _count up to the array
   /// length are spare capacity. Nothing enforces unique keys: Add and Insert store duplicates, and
   /// key lookups return the first match.
   /// </summary>
   [Serializable, Persistable(Flags = PersistType.DeclaredOnly)]
   public class IntToIntMap : BelneLia.ASWXL.IInt32Int32List , ICloneable, ISerializable
   {
      /// <summary>
      /// _keys and _values always have the same length; every resize and copy handles both
      /// together, so they stay index-aligned.
      /// </summary>
      private int[]                    _keys;
      private int[]                    _values;

      /// <summary>
      /// Number of used slots, always between 0 and _keys.Length. Adding at the end writes to index
      /// _count.
      /// </summary>
      private int                      _count;
      /// <summary>
      /// Incremented by Add, AddRange, Clear, Insert, RemoveAt, SetByIndex and the indexer setter;
      /// enumerators store its value when created and compare against it on each step.
      /// </summary>
      [NonSerialized]
      private int                      _version;

      /// <summary>
      /// Created lazily by GetKeyList and GetValueList and then reused, so repeated calls to Keys
      /// return the same live view.
      /// </summary>
      private KeyList                  _keyList;
      private ValueList                _valueList;
      #region statics
      /// <summary>
      /// Used by the parameterless constructor, by a Capacity of 0, and by EnsureCapacity when the
      /// arrays are empty.
      /// </summary>
      private const int _defaultCapacity = 16;
      #endregion

      /// <summary>
      /// Leaves _keys and _values null on purpose, so SyncList can derive from this class without
      /// allocating storage it never uses; all of SyncList's work goes to the wrapped map.
      /// </summary>
      private IntToIntMap(Tag tag)
      {}

      /// <summary>
      /// Serialization constructor; field values are restored by PersistAssist and not assigned
      /// here.
      /// </summary>
      private IntToIntMap(SerializationInfo info, StreamingContext context)
      {
         PersistAssist.Deserialize(this, info, context);
      }

      /// <summary>
      /// Starts with room for 16 entries, so the first 16 Adds trigger no reallocation.
      /// </summary>
      public IntToIntMap()
      {
         _keys = new int[_defaultCapacity];
         _values = new int[_defaultCapacity];
      }

      /// <summary>
      /// A capacity of 0 is allowed and gives empty arrays; the first Add then grows them to 16
      /// through EnsureCapacity.
      /// </summary>
      public IntToIntMap(int capacity)
      {
         if (capacity < 0)
            throw new ArgumentOutOfRangeException("capacity", capacity, "Argument cannot be negative.");

         _keys = new int[capacity];
         _values = new int[capacity];
      }

      /// <summary>
      /// Arrays are sized to the source's Count exactly, so the copy done by AddRange fits without
      /// growing. An empty source gives zero-length arrays.
      /// </summary>
      public IntToIntMap(IntToIntMap collection)
      {
         if (collection == null)
            throw new ArgumentNullException("collection");

         _keys = new int[collection.Count];
         _values = new int[collection.Count];

         AddRange(collection);
      }

      /// <summary>
      /// Sized to array.Length and filled in array order, so entry i of the array ends up at index
      /// i of the map.
      /// </summary>
      public IntToIntMap(IntToIntEntry[] array)
      {
         if (array == null)
            throw new ArgumentNullException("array");

         _keys = new int[array.Length];
         _values = new int[array.Length];

         AddRange(array);
      }

      /// <summary>
      /// Virtual so that a SyncList passed as a source (for example to AddRange or Equals) hands
      /// over its wrapped map's arrays under the lock, instead of its own null fields.
      /// </summary>
      protected virtual int[]                         InnerKeys { get { return _keys; } }
      protected virtual int[]                         InnerValues { get { return _values; } }

      /// <summary>
      /// The setter copies only the first _count entries into new arrays. Any value below Count
      /// throws, and negative values always do because Count is never negative.
      /// </summary>
      public virtual int                              Capacity
      {
         get { return _keys.Length; }
         set
         {
            if (value == _keys.Length)
               return;

            if (value < _count)
               throw new ArgumentOutOfRangeException("Capacity", value, "Value cannot be less than Count.");

            // Only reachable when Count is 0, since smaller values were rejected above; the arrays
            // reset to 16 slots instead of zero, so TrimToSize on an empty map leaves 16 slots.
            if (value == 0)
            {
               _keys = new int[_defaultCapacity];
               _values = new int[_defaultCapacity];
            }
            else
            {
               int[] keys = new int[value];
               int[] values = new int[value];

               Array.Copy(_keys, 0, keys, 0, _count);
               Array.Copy(_values, 0, values, 0, _count);

               _keys = keys;
               _values = values;
            }
         }
      }
      public virtual int                              Count { get { return _count; } }
      public virtual bool                             IsFixedSize { get { return false; } }
      public virtual bool                             IsReadOnly { get { return false; } }
      public virtual bool                             IsSynchronized { get { return false; } }
      /// <summary>
      /// Returns a new IntToIntEntry built from both arrays; the setter overwrites key and value
      /// together and invalidates enumerators.
      /// </summary>
      public virtual IntToIntEntry                    this[int index]
      {
         get
         {
            ValidateIndex(index);
            return new IntToIntEntry(_keys[index], _values[index]);
         }
         set
         {
            ValidateIndex(index);
            _version++;
            _keys[index] = value.Key;
            _values[index] = value.Value;
         }
      }

      /// <summary>
      /// Non-generic IList access goes through DictionaryEntry conversions in both directions, so
      /// an object passed in must be a DictionaryEntry convertible to IntToIntEntry, or the cast
      /// throws.
      /// </summary>
      object IList.                                   this[int index]
      {
         get { return (DictionaryEntry) this[index]; }
         set { this[index] = (IntToIntEntry) (DictionaryEntry) value; }
      }
      public virtual IInt32Collection                 Keys { get { return GetKeyList(); } }
      public virtual object                           SyncRoot { get { return this; } }
      public virtual IInt32Collection                 Values { get { return GetValueList(); } }

      /// <summary>
      /// Appends at the end and returns the new entry's index (the old Count). Example: with Count
      /// 16 in 16 slots, EnsureCapacity doubles to 32, the entry goes to index 16, and 16 is
      /// returned.
      /// </summary>
      public virtual int                              Add(IntToIntEntry entry)
      {
         if (_count == _keys.Length)
            EnsureCapacity(_count + 1);

         _version++;
         _keys[_count] = entry.Key;
         _values[_count] = entry.Value;

         return _count++;
      }
      public            int                           Add(int key, int value)
      { return Add(new IntToIntEntry(key, value)); }

      int IList.                                  Add(object entry)
      { return Add((IntToIntEntry) entry); }

      /// <summary>
      /// Bulk-copies the source's used slots through InnerKeys/InnerValues, so a SyncList source is
      /// read from its wrapped map. An empty source returns early without bumping the version.
      /// </summary>
      public virtual void                             AddRange(IntToIntMap collection)
      {
         if (collection == null)
            throw new ArgumentNullException("collection");

         if (collection.Count == 0)
            return;

         if (_count + collection.Count > _keys.Length)
            EnsureCapacity(_count + collection.Count);

         _version++;
         Array.Copy(collection.InnerKeys, 0, _keys, _count, collection.Count);
         Array.Copy(collection.InnerValues, 0, _values, _count, collection.Count);

         _count = _count + collection.Count;
      }

      /// <summary>
      /// Grows once for the whole batch, then appends in array order. An empty array returns early
      /// and leaves enumerators valid.
      /// </summary>
      public virtual void                             AddRange(IntToIntEntry[] array)
      {
         if (array == null)
            throw new ArgumentNullException("array");

         if (array.Length == 0)
            return;

         if (_count + array.Length > _keys.Length)
            EnsureCapacity(_count + array.Length);

         _version++;

         for (int i = 0; i < array.Length; i++)
         {
            _keys[_count] = array[i].Key;
            _values[_count] = array[i].Value;
            ++_count;
         }
      }

      /// <summary>
      /// Zeroes only the used slots and keeps the capacity. Clearing an empty map does not change
      /// the version.
      /// </summary>
      public virtual void                             Clear()
      {
         if (_count == 0)
            return;

         _version++;
         Array.Clear(_keys, 0, _count);
         Array.Clear(_values, 0, _count);
         _count = 0;
      }

      /// <summary>
      /// The clone gets exactly Count slots and the same version number, so its capacity can differ
      /// from the source's.
      /// </summary>
      public virtual object                           Clone()
      {
         IntToIntMap collection = new IntToIntMap(_count);

         Array.Copy(_keys, 0, collection._keys, 0, _count);
         Array.Copy(_values, 0, collection._values, 0, _count);

         collection._count = _count;
         collection._version = _version;

         return collection;
      }

      public bool                                     Contains(IntToIntEntry entry)
      { return (IndexOf(entry) >= 0); }

      bool IList.                                   Contains(object entry)
      { return Contains((IntToIntEntry) entry); }

      public bool                                     ContainsKey(int key)
      { return (IndexOfKey(key) >= 0); }

      public bool                                     ContainsValue(int value)
      { return (IndexOfValue(value) >= 0); }

      /// <summary>
      /// Writes new IntToIntEntry values starting at arrayIndex after CheckTargetArray has checked
      /// that Count slots fit there.
      /// </summary>
      public virtual void                             CopyTo(IntToIntEntry[] array, int arrayIndex)
      {
         CheckTargetArray(array, arrayIndex);

         for (int i = 0; i < _count; ++i)
            array[arrayIndex + i] = new IntToIntEntry(_keys[i], _values[i]);
      }

      void ICollection.                             CopyTo(Array array, int arrayIndex)
      {
         CheckTargetArray(array, arrayIndex);
         CopyTo((IntToIntEntry[]) array, arrayIndex);
      }

      /// <summary>
      /// Compares pairs by position, so two maps with the same entries in a different order are not
      /// equal. Capacity is not compared.
      /// </summary>
      public virtual bool                             Equals(IntToIntMap collection)
      {
         if (collection == null || _count != collection.Count)
            return false;

         for (int i = 0; i < _count; ++i)
         {
            if (_keys[i] != collection.InnerKeys[i] || _values[i] != collection.InnerValues[i])
               return false;
         }

         return true;
      }

      public virtual int                              GetByIndex(int index)
      {
         ValidateIndex(index);
         return _values[index];
      }

      /// <summary>
      /// Looks up the first entry with the key and returns 0 when there is none, so a missing key
      /// and a stored value of 0 give the same result; ContainsKey tells them apart.
      /// </summary>
      public virtual int                              GetByKey(int key)
      {
         int index = IndexOfKey(key);

         if (index >= 0)
            return _values[index];
         else
            return 0;
      }

      public virtual IInt32Int32Enumerator            GetEnumerator()
      { return new Enumerator(this); }

      IEnumerator IEnumerable.                      GetEnumerator()
      { return (IEnumerator) GetEnumerator(); }

      public virtual int                              GetKey(int index)
      {
         ValidateIndex(index);
         return _keys[index];
      }

      /// <summary>
      /// Returns a read-only view bound to this map, so it reflects later changes instead of
      /// holding a snapshot.
      /// </summary>
      public virtual IInt32List                       GetKeyList()
      {
         if (_keyList == null)
            _keyList = new KeyList(this);

         return _keyList;
      }

      public virtual IInt32List                       GetValueList()
      {
         if (_valueList == null)
            _valueList = new ValueList(this);

         return _valueList;
      }

      /// <summary>
      /// Linear scan for the first position where both key and value match; -1 if none.
      /// </summary>
      public virtual int                              IndexOf(IntToIntEntry entry)
      {
         for (int i = 0; i < _count; ++i)
         {
            if (entry.Key == _keys[i] && entry.Value == _values[i])
               return i;
         }

         return -1;
      }

      int IList.                                    IndexOf(object entry)
      { return IndexOf((IntToIntEntry) entry); }

      /// <summary>
      /// Searches only the used range 0.._count-1, so stale or zeroed spare slots never match.
      /// Returns the first occurrence when keys repeat.
      /// </summary>
      public virtual int                              IndexOfKey(int key)
      { return Array.IndexOf<int>(_keys, key, 0, _count); }

      public virtual int                              IndexOfValue(int value)
      { return Array.IndexOf<int>(_values, value, 0, _count); }

      /// <summary>
      /// index may equal Count, which appends. Otherwise the tail is shifted one slot right before
      /// writing.
      /// </summary>
      public virtual void                             Insert(int index, IntToIntEntry entry)
      {
         if (index < 0)
            throw new ArgumentOutOfRangeException("index", index, "Argument cannot be negative.");

         if (index > _count)
            throw new ArgumentOutOfRangeException("index", index, "Argument cannot exceed Count.");

         if (_count == _keys.Length)
            EnsureCapacity(_count + 1);

         _version++;

         // Example: Count 3, Insert at 1 copies entries 1..2 to 2..3, then writes the new entry at
         // 1, giving Count 4.
         if (index < _count)
         {
            Array.Copy(_keys, index, _keys, index + 1, _count - index);
            Array.Copy(_values, index, _values, index + 1, _count - index);
         }

         _keys[index] = entry.Key;
         _values[index] = entry.Value;

         ++_count;
      }

      void IList.                                   Insert(int index, object entry)
      { Insert(index, (IntToIntEntry) entry); }

      public virtual void                             Remove(IntToIntEntry entry)
      {
         int index = IndexOf(entry);

         if (index >= 0)
            RemoveAt(index);
      }

      void IList.                                   Remove(object entry)
      { Remove((IntToIntEntry) entry); }

      /// <summary>
      /// Shifts the tail left over the removed slot and zeroes the freed last slot.
      /// </summary>
      public virtual void                             RemoveAt(int index)
      {
         ValidateIndex(index);

         _version++;

         // The postfix decrement compares against the old Count minus 1 and then lowers _count.
         // Example: Count 5, RemoveAt(2) tests 2 < 4, Count becomes 4, and 2 entries move from
         // 3..4 to 2..3. RemoveAt(4) tests 4 < 4, so nothing moves.
         if (index < _count-- - 1)
         {
            Array.Copy(_keys, index + 1, _keys, index, _count - index);
            Array.Copy(_values, index + 1, _values, index, _count - index);
         }

         // _count now indexes the slot freed by the removal, which is reset to 0.
         _keys[_count] = default(int);
         _values[_count] = default(int);
      }

      public virtual void                             SetByIndex(int index, int value)
      {
         ValidateIndex(index);

         _version++;
         _values[index] = value;
      }

      /// <summary>
      /// Updates the value of the first entry whose key matches and returns its index; otherwise
      /// appends a new pair and returns the index from Add.
      /// </summary>
      public virtual int                              SetByKey(int key, int value)
      {
         int index = IndexOfKey(key);

         if (index >= 0)
         {
            _values[index] = value;
            return index;
         }
         else
            return Add(key, value);
      }

      /// <summary>
      /// Returns a wrapper that locks on the map's SyncRoot around each call. Enumerators it
      /// returns are not locked while iterating, so a caller that needs a stable pass must lock
      /// SyncRoot itself.
      /// </summary>
      public static IntToIntMap                       Synchronized(IntToIntMap collection)
      {
         if (collection == null)
            throw new ArgumentNullException("collection");

         return new SyncList(collection);
      }

      public virtual IntToIntEntry[]                  ToArray()
      {
         IntToIntEntry[] array = new IntToIntEntry[_count];
         CopyTo(array, 0);

         return array;
      }

      /// <summary>
      /// Shrinks the arrays to Count; an empty map goes back to 16 slots because of the Capacity
      /// setter's zero case.
      /// </summary>
      public virtual void                             TrimToSize()
      { Capacity = _count; }

      #region Local
      private void CheckEnumIndex(int index)
      {
         if (index < 0 || index >= _count)
            throw new InvalidOperationException("Enumerator is not on a collection element.");
      }

      private void CheckEnumVersion(int version)
      {
         if (version != _version)
            throw new InvalidOperationException("Enumerator invalidated by modification to collection.");
      }

      /// <summary>
      /// Shared by CopyTo here and in the key and value views. An empty map copied at index 0
      /// passes even into a zero-length array.
      /// </summary>
      private void CheckTargetArray(Array array, int arrayIndex)
      {
         if (array == null)
            throw new ArgumentNullException("array");
         if (array.Rank > 1)
            throw new ArgumentException("Argument cannot be multidimensional.", "array");
         // This early return must come before the length checks, since for an empty target array
         // index 0 would fail the arrayIndex >= Length test.
         if (arrayIndex == 0 && _count == 0)
            return;
         if (arrayIndex < 0)
            throw new ArgumentOutOfRangeException("arrayIndex", arrayIndex, "Argument cannot be negative.");
         if (arrayIndex >= array.Length)
            throw new ArgumentException("Argument must be less than array length.", "arrayIndex");
         if (_count > array.Length - arrayIndex)
            throw new ArgumentException("Argument section must be large enough for collection.", "array");
      }

      /// <summary>
      /// Doubles the current length, or starts at 16 from empty, and uses minimum if that is
      /// larger. Example: 10 used of 16, AddRange of 40 needs 50; doubling gives 32, which is too
      /// small, so 50 is used.
      /// </summary>
      private void EnsureCapacity(int minimum)
      {
         int capacity = _keys.Length == 0 ? _defaultCapacity : _keys.Length * 2;

         if (capacity < minimum)
            capacity = minimum;

         Capacity = capacity;
      }

      /// <summary>
      /// Valid indexes are 0 to Count-1; spare capacity slots are never addressable.
      /// </summary>
      private void ValidateIndex(int index)
      {
         if (index < 0)
            throw new ArgumentOutOfRangeException("index", index, "Argument cannot be negative.");

         if (index >= _count)
            throw new ArgumentOutOfRangeException("index", index, "Argument must be less than Count.");
      }
      #endregion

      /// <summary>
      /// Starts at -1, so Entry, Key and Value throw until the first MoveNext. Each access checks
      /// both position and version, and a change made after creation makes the next call throw.
      /// </summary>
      [Serializable]
      private sealed class Enumerator : IInt32Int32Enumerator, IDictionaryEnumerator
      {
         private readonly IntToIntMap      _collection;
         private readonly int              _version;
         private int                       _index;

         internal Enumerator(IntToIntMap collection)
         {
            _collection = collection;
            _version = collection._version;
            _index = -1;
         }

         public IntToIntEntry     Current
         { get { return Entry; } }

         object IEnumerator.        Current
         { get { return (DictionaryEntry) Entry; } }

         public IntToIntEntry     Entry
         {
            get
            {
               _collection.CheckEnumIndex(_index);
               _collection.CheckEnumVersion(_version);
               return new IntToIntEntry(_collection._keys[_index], _collection._values[_index]);
            }
         }

         DictionaryEntry IDictionaryEnumerator.
                                    Entry
         { get { return (DictionaryEntry) Entry; } }

         public int               Key
         {
            get
            {
               _collection.CheckEnumIndex(_index);
               _collection.CheckEnumVersion(_version);
               return _collection._keys[_index];
            }
         }

         object IDictionaryEnumerator.
                                    Key
         { get { return Key; } }

         public int               Value
         {
            get
            {
               _collection.CheckEnumIndex(_index);
               _collection.CheckEnumVersion(_version);
               return _collection._values[_index];
            }
         }

         object IDictionaryEnumerator.
                                    Value
         { get { return Value; } }

         /// <summary>
         /// Checks the version before advancing. Once the index passes the end, further reads throw
         /// until Reset.
         /// </summary>
         public bool              MoveNext()
         {
            _collection.CheckEnumVersion(_version);
            return ++_index < _collection.Count;
         }

         public void              Reset()
         {
            _collection.CheckEnumVersion(_version);
            _index = -1;
         }
      }

      /// <summary>
      /// Read-only, fixed-size view over the map's keys; reads go straight to the owning map, and
      /// every mutator throws NotSupportedException.
      /// </summary>
      [Serializable]
      private sealed class KeyList : IInt32List
      {
         private IntToIntMap      _collection;

         internal KeyList(IntToIntMap collection)
         {
            _collection = collection;
         }

         public int              Count { get { return _collection.Count; } }
         public bool             IsReadOnly { get { return true; } }
         public bool             IsFixedSize { get { return true; } }
         public bool             IsSynchronized { get { return _collection.IsSynchronized; } }
         public int              this[int index] { get { return _collection.GetKey(index); } set { throw new NotSupportedException("Read-only collections cannot be modified."); } }

         object IList.             this[int index] { get { return this[index]; } set { throw new NotSupportedException("Read-only collections cannot be modified."); } }

         public object           SyncRoot { get { return _collection.SyncRoot; } }
         public int              Add(int key) { throw new NotSupportedException("Read-only collections cannot be modified."); }

         int IList.                Add(object key) { throw new NotSupportedException("Read-only collections cannot be modified."); }
         public void             Clear() { throw new NotSupportedException("Read-only collections cannot be modified."); }

         public bool             Contains(int key) { return _collection.ContainsKey(key); }

         bool IList.               Contains(object key) { return Contains((int) key); }

         /// <summary>
         /// Copies directly from the map's key array; CheckTargetArray has already checked that
         /// Count slots fit at arrayIndex.
         /// </summary>
         public void             CopyTo(int[] array, int arrayIndex)
         {
            _collection.CheckTargetArray(array, arrayIndex);
            Array.Copy(_collection._keys, 0, array, arrayIndex, _collection.Count);
         }

         void ICollection.         CopyTo(Array array, int arrayIndex)
         {
            _collection.CheckTargetArray(array, arrayIndex);
            CopyTo((int[]) array, arrayIndex);
         }

         public IInt32Enumerator GetEnumerator()
         { return new KeyEnumerator(_collection); }

         IEnumerator IEnumerable.
                                 GetEnumerator()
         { return (IEnumerator) GetEnumerator(); }

         public int              IndexOf(int key) { return _collection.IndexOfKey(key); }

         int IList.                IndexOf(object key) { return IndexOf((int) key); }

         public void             Insert(int index, int key) { throw new NotSupportedException("Read-only collections cannot be modified."); }

         void IList.               Insert(int index, object key) { throw new NotSupportedException("Read-only collections cannot be modified."); }

         public void             Remove(int key) { throw new NotSupportedException("Read-only collections cannot be modified."); }

         void IList.               Remove(object key) { throw new NotSupportedException("Read-only collections cannot be modified."); }

         public void             RemoveAt(int index) { throw new NotSupportedException("Read-only collections cannot be modified."); }
      }

      /// <summary>
      /// Walks keys by position with the same version and position checks as Enumerator.
      /// </summary>
      [Serializable]
      private sealed class KeyEnumerator : IInt32Enumerator, IEnumerator
      {
         private readonly IntToIntMap     _collection;
         private readonly int             _version;
         private int                      _index;

         internal KeyEnumerator(IntToIntMap collection)
         {
            _collection = collection;
            _version = collection._version;
            _index = -1;
         }

         public int              Current
         {
            get
            {
               _collection.CheckEnumIndex(_index);
               _collection.CheckEnumVersion(_version);
               return _collection._keys[_index];
            }
         }

         object IEnumerator.
                                 Current
         { get { return Current; } }

         public bool             MoveNext()
         {
            _collection.CheckEnumVersion(_version);
            return ++_index < _collection.Count;
         }

         public void             Reset()
         {
            _collection.CheckEnumVersion(_version);
            _index = -1;
         }
      }

      /// <summary>
      /// Read-only mirror of KeyList over the values; Contains and IndexOf search values linearly.
      /// </summary>
      [Serializable]
      private sealed class ValueList : IInt32List
      {
         private IntToIntMap      _collection;

         internal ValueList(IntToIntMap collection)
         {
            _collection = collection;
         }

         public int              Count { get { return _collection.Count; } }
         public bool             IsReadOnly { get { return true; } }
         public bool             IsFixedSize { get { return true; } }
         public bool             IsSynchronized { get { return _collection.IsSynchronized; } }
         public int              this[int index] { get { return _collection.GetByIndex(index); } set { throw new NotSupportedException("Read-only collections cannot be modified."); } }

         object IList.             this[int index] { get { return this[index]; } set { throw new NotSupportedException("Read-only collections cannot be modified."); } }

         public object           SyncRoot { get { return _collection.SyncRoot; } }
         public int              Add(int value) { throw new NotSupportedException("Read-only collections cannot be modified."); }

         int IList.                Add(object value) { throw new NotSupportedException("Read-only collections cannot be modified."); }
         public void             Clear() { throw new NotSupportedException("Read-only collections cannot be modified."); }

         public bool             Contains(int value) { return _collection.ContainsValue(value); }

         bool IList.               Contains(object value) { return Contains((int) value); }

         public void             CopyTo(int[] array, int arrayIndex)
         {
            _collection.CheckTargetArray(array, arrayIndex);
            Array.Copy(_collection._values, 0, array, arrayIndex, _collection.Count);
         }

         void ICollection.         CopyTo(Array array, int arrayIndex)
         {
            _collection.CheckTargetArray(array, arrayIndex);
            CopyTo((int[]) array, arrayIndex);
         }

         public IInt32Enumerator GetEnumerator()
         { return new ValueEnumerator(_collection); }

         IEnumerator IEnumerable.
                                 GetEnumerator()
         { return (IEnumerator) GetEnumerator(); }

         public int              IndexOf(int value) { return _collection.IndexOfValue(value); }

         int IList.                IndexOf(object value) { return IndexOf((int) value); }

         public void             Insert(int index, int value) { throw new NotSupportedException("Read-only collections cannot be modified."); }

         void IList.               Insert(int index, object value) { throw new NotSupportedException("Read-only collections cannot be modified."); }

         public void             Remove(int value) { throw new NotSupportedException("Read-only collections cannot be modified."); }

         void IList.               Remove(object value) { throw new NotSupportedException("Read-only collections cannot be modified."); }

         public void             RemoveAt(int index) { throw new NotSupportedException("Read-only collections cannot be modified."); }
      }

      /// <summary>
      /// Walks values by position with the same version and position checks as Enumerator.
      /// </summary>
      [Serializable]
      private sealed class ValueEnumerator : IInt32Enumerator, IEnumerator
      {
         private readonly IntToIntMap     _collection;
         private readonly int             _version;
         private int                      _index;

         internal ValueEnumerator(IntToIntMap collection)
         {
            _collection = collection;
            _version = collection._version;
            _index = -1;
         }

         public int              Current
         {
            get
            {
               _collection.CheckEnumIndex(_index);
               _collection.CheckEnumVersion(_version);
               return _collection._values[_index];
            }
         }

         object IEnumerator.
                                 Current
         { get { return Current; } }

         public bool             MoveNext()
         {
            _collection.CheckEnumVersion(_version);
            return ++_index < _collection.Count;
         }

         public void             Reset()
         {
            _collection.CheckEnumVersion(_version);
            _index = -1;
         }
      }

      /// <summary>
      /// Derives from IntToIntMap so it can be used wherever a map is expected, but its own arrays
      /// stay null; each override forwards to _collection inside a lock on the shared root.
      /// </summary>
      [Serializable]
      private sealed class SyncList : IntToIntMap
      {
         private IntToIntMap      _collection;
         private object           _root;

         /// <summary>
         /// Uses the wrapped map's SyncRoot, so wrapping a SyncList again, or code that locks
         /// SyncRoot directly, synchronizes on the same object.
         /// </summary>
         internal SyncList(IntToIntMap collection)
            : base(Tag.Default)
         {
            _collection = collection;
            _root = collection.SyncRoot;
         }

         /// <summary>
         /// Returns the live arrays of the wrapped map; the lock covers only fetching the
         /// reference, not what the caller then does with the array.
         /// </summary>
         protected override int[] InnerKeys { get { lock (_root) { return _collection.InnerKeys;                      } } }
         protected override int[] InnerValues { get { lock (_root) { return _collection.InnerValues;                     } } }

         public override int      Capacity { get { lock (_root) { return _collection.Capacity;                           } } }
         public override int      Count { get { lock (_root) { return _collection.Count;                              } } }
         public override bool     IsFixedSize { get { return _collection.IsFixedSize;                               } }
         public override bool     IsReadOnly { get { return _collection.IsReadOnly;                                } }
         public override bool     IsSynchronized { get { return true; } }
         public override IntToIntEntry
                                 this[int index] { get { lock (_root) { return _collection[index];                        } } set { lock (_root) { _collection[index] = value;                     } } }
         public override IInt32Collection
                                 Keys { get { lock (_root) { return _collection.Keys;                             } } }
         public override object   SyncRoot { get { return _root;                                   } }
         public override IInt32Collection
                                 Values { get { lock (_root) { return _collection.Values;                           } } }
         /// <summary>
         /// Mutators lock the root for the whole call, so one Add, Insert or RemoveAt never
         /// interleaves with another through this wrapper.
         /// </summary>
         public override int      Add(IntToIntEntry entry) { lock (_root) { return _collection.Add(entry);                 } }
         public override void     AddRange(IntToIntMap collection) { lock (_root) { _collection.AddRange(collection);          } }

         public override void     AddRange(IntToIntEntry[] array) { lock (_root) { _collection.AddRange(array);               } }
         public override void     Clear() { lock (_root) { _collection.Clear();                          } }
         /// <summary>
         /// Wraps a clone of the inner map; the new wrapper locks on the clone's own SyncRoot, not
         /// on this wrapper's root.
         /// </summary>
         public override object   Clone() { lock (_root) { return new SyncList((IntToIntMap) _collection.Clone());            } }
         public override void     CopyTo(IntToIntEntry[] array,
                                       int index)
         {
            lock (_root) { _collection.CopyTo(array, index);
            }
         }
         public override bool     Equals(IntToIntMap collection) { lock (_root) { return _collection.Equals(collection);             } }
         public override int      GetByIndex(int index) { lock (_root) { return _collection.GetByIndex(index);               } }

         public override int      GetByKey(int key) { lock (_root) { return _collection.GetByKey(key);                 } }

         /// <summary>
         /// The lock covers only creating the enumerator; iterating later runs unlocked against the
         /// wrapped map's version.
         /// </summary>
         public override IInt32Int32Enumerator
                                 GetEnumerator() { lock (_root) { return _collection.GetEnumerator();              } }

         public override int      GetKey(int index) { lock (_root) { return _collection.GetKey(index);                 } }
         public override IInt32List
                                 GetKeyList() { lock (_root) { return _collection.GetKeyList();                 } }
         public override IInt32List
                                 GetValueList() { lock (_root) { return _collection.GetValueList();               } }
         public override int      IndexOf(IntToIntEntry entry) { lock (_root) { return _collection.IndexOf(entry);             } }
         public override int      IndexOfKey(int key) { lock (_root) { return _collection.IndexOfKey(key);               } }
         public override int      IndexOfValue(int value) { lock (_root) { return _collection.IndexOfValue(value);             } }
         public override void     Insert(int index, IntToIntEntry entry) { lock (_root) { _collection.Insert(index, entry);        } }
         public override void     Remove(IntToIntEntry entry)
         {
            lock (_root) { _collection.Remove(entry);
            }
         }
         public override void     RemoveAt(int index) { lock (_root) { _collection.RemoveAt(index);                  } }

         public override void     SetByIndex(int index, int value) { lock (_root) { _collection.SetByIndex(index, value);           } }
         public override int      SetByKey(int key, int value) { lock (_root) { return _collection.SetByKey(key, value);            } }

         public override IntToIntEntry[]
                                 ToArray() { lock (_root) { return _collection.ToArray();                     } }

         public override void     TrimToSize()
         {
            lock (_root) { _collection.TrimToSize();
            }
         }
      }
      #region Serialization Interface: ISerializable
      /// <summary>
      /// Writes the object's state through PersistAssist; the private constructor above reads it
      /// back the same way.
      /// </summary>
      void           ISerializable.          GetObjectData(SerializationInfo info, StreamingContext context)
      {
         PersistAssist.Serialize(this, info, context);
      }
      #endregion
      #region enums
      private enum Tag { Default }
      #endregion
   }
   #endregion

   #region PreferenceCollection
   /// <summary>
   /// String-keyed or otherwise keyed preference table that relies on Hashtable for storage and
   /// adds fix-ups during and after deserialization.
   /// </summary>
   [Serializable, Persistable(Flags = PersistType.DeclaredOnly)]
   public class PreferenceCollection : Hashtable, IDeserializationCallback
   {
      public PreferenceCollection()
         : base()
      {
      }
      #region Serialization Interface: IDeserializationCallback, ISerializable
      /// <summary>
      /// Runs Hashtable's deserialization first, then PersistAssist, then makes sure the serialized
      /// data carries both comparer fields. Hashtable only keeps the SerializationInfo here and
      /// reads it in OnDeserialization, so fields added below are seen when the table is rebuilt.
      /// </summary>
      private PreferenceCollection(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
         const String NEW_COMPARER_NAME = "Comparer";
         const String OLD_COMPARER_NAME = "KeyComparer";
         const String HASH_PROVIDER_NAME = "HashCodeProvider";

         // normal deserilization
         PersistAssist.Deserialize(this, info, context);

         // For backward field name compatibility, detect KeyComparer field and copy its contents under Comparer field.
         try
         {
            // comparer stays null unless a legacy KeyComparer entry is found; the flags turn off
            // when the current field names are already present.
            IComparer comparer = null;
            bool copyComparer = true;
            bool copyHash = true;

            // We can not remove (thanks to SerializationInfoEnumerator)!
            SerializationInfoEnumerator iter = info.GetEnumerator();

            // SerializationInfo does not allow removing entries, so the old field is left in place
            // and only missing names are added afterwards.
            while (iter.MoveNext())
            {
               SerializationEntry current = iter.Current;

               switch (current.Name)
               {
                  case NEW_COMPARER_NAME:
                     copyComparer = false;
                     break;

                  // Carries the legacy comparer over; the cast gives null if the stored object is
                  // not an IComparer.
                  case OLD_COMPARER_NAME:
                     current = iter.Current;
                     comparer = current.Value as IComparer;
                     break;

                  case HASH_PROVIDER_NAME:
                     copyHash = false;
                     break;
               }
            }
            // Copy
            if (copyComparer)
               info.AddValue(NEW_COMPARER_NAME, comparer);
            // AddValue throws if a name already exists, which is why each field is added only when
            // the scan did not find it. Any failure in this block is ignored and the collection
            // loads without these additions.
            if (copyHash)
               info.AddValue(HASH_PROVIDER_NAME, null);
         }
         catch {} // We can not annoy user :-\
      }

      /// <summary>
      /// Rebuilds the hashtable from the stored data through the base class; an exception from a
      /// repeated call is ignored so the key renaming below still runs.
      /// </summary>
      void IDeserializationCallback.OnDeserialization(Object sender)
      {
         // Deserializing without context raises a SerializationException "object has already been deserialized".
         try { base.OnDeserialization(sender); }
         catch { }

         // Backward compatibility!
         foreach (object current in new System.Collections.ArrayList(this.Keys))
         {
            // Only string keys are considered; other key types are left unchanged. The keys are
            // copied into an ArrayList first because changing a Hashtable while enumerating its
            // Keys would throw.
            if (current is string)
            {
               string currentName = current.ToString();

               // A key containing "AOE" anywhere is moved to a new key where every such occurrence
               // becomes "ASW".
               if (currentName.IndexOf("AOE") != -1)
               {
                  // Example: "AOE.Window" becomes "ASW.Window"; its value is copied to the new key
                  // and the old key is removed. If the new key already exists, its value is
                  // overwritten.
                  string newName = currentName.Replace("AOE", "ASW");
                  this[newName] = this[currentName];
                  this.Remove(currentName);
               }
            }
         }
      }
      #endregion
   }
   #endregion
}
