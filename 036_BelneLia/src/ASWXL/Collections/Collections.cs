using System;
using System.Collections;

namespace BelneLia.ASWXL.Collections
{
    //
    // General Purpose Wrapper Interfaces
    // Recommended for use in API routines to hide any and all implementation details.  Returning
    // an ArrayList will expose the implementation that it is an ArrayList.  That may not be a
    // desired effect.  Instead, implement IObjectList and return your own object and hide ArrayList.

    /// <summary>
    /// Represents a collection of objects.
    /// </summary>
    public interface IObjectCollection : System.Collections.ICollection
    {
        /// <summary>
        /// Returns the number of elements in this object.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Returns a value indicating whether access to the collection is synchronized (thread-safe).
        /// </summary>
        bool IsSynchronized { get; }

        /// <summary>
        /// Returns the object to lock to synchronize access to the collection.
        /// </summary>
        object SyncRoot { get; }

        /// <summary>
        /// Returns an enumerator that can iterate through the collection.
        /// </summary>
        IObjectEnumerator GetEnumerator();

        /// <summary>
        /// Copies the entire collection to a compatible one-dimensional array, starting at the specified index of the target array.
        /// </summary>
        /// <param name="array">The one-dimensional System.Array that is the destination of the elements copied from ICollection. The System.Array must have zero-based indexing.</param>
        /// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
        void CopyTo(object[] array, int arrayIndex);
    };

    /// <summary>
    /// Provides enumerator support for <see cref="IGuidObjectCollection"/> implementations.
    /// </summary>
    public interface IGuidObjectEnumerator : System.Collections.IDictionaryEnumerator
    {
        /// <summary>
        /// Gets the current entry in the collection.
        /// </summary>
        GuidObjectPair Current { get; }

        /// <summary>
        /// Gets the current entry in the collection.
        /// </summary>
        GuidObjectPair Entry { get; }

        /// <summary>
        /// Gets the key of the current entry in the collection.
        /// </summary>
        Guid Key { get; }

        /// <summary>
        /// Gets the value of the current entry in the collection.
        /// </summary>
        object Value { get; }

        /// <summary>
        /// Advances to the next entry in the collection.
        /// </summary>
        /// <returns><c>false</c> if the end of the collection has been reached.</returns>
        bool MoveNext();

        /// <summary>
        /// Restarts the enumeration at the beginning of the collection.
        /// </summary>
        void Reset();
    };

    /// <summary>
    /// <para>
    /// Represents an indexed collection of GUIDs and objects associated with those GUIDs
    /// </para>
    /// </summary>
    public interface IGuidObjectCollection : System.Collections.ICollection
    {
        /// <summary>
        /// Returns the number of entries in this collection.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Returns a value indicating whether access to the collection is synchronized (thread-safe).
        /// </summary>
        bool IsSynchronized { get; }

        /// <summary>
        /// Returns the object to lock to synchronize access to the collection.
        /// </summary>
        Object SyncRoot { get; }

        /// <summary>
        /// Returns an enumerator that can iterate through the collection.
        /// </summary>
        IGuidObjectEnumerator GetEnumerator();

        /// <summary>
        /// Copies the entire collection to a compatible one-dimensional array, starting at the specified index of the target array.
        /// </summary>
        /// <param name="array">The one-dimensional System.Array that is the destination of the elements copied from ICollection. The System.Array must have zero-based indexing.</param>
        /// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
        void CopyTo(GuidObjectPair[] array, int arrayIndex);
    };

    /// <summary>
    /// Provides enumerator support for IStringObjectList implementations.
    /// </summary>
    public interface IStringObjectEnumerator : System.Collections.IDictionaryEnumerator
    {
        /// <summary>
        /// Gets the current entry in the collection.
        /// </summary>
        ObjectStringEntry Current { get; }

        /// <summary>
        /// Gets the current entry in the collection.
        /// </summary>
        ObjectStringEntry Entry { get; }

        /// <summary>
        /// Gets the key of the current entry in the collection.
        /// </summary>
        String Key { get; }

        /// <summary>
        /// Gets the value of the current entry in the collection.
        /// </summary>
        Object Value { get; }

        /// <summary>
        /// Advances to the next entry in the collection.
        /// </summary>
        /// <returns>false if the end of the collection has been reached.</returns>
        bool MoveNext();

        /// <summary>
        /// Restarts the enumeration at the beginning of the collection.
        /// </summary>
        void Reset();
    };

    /// <summary>
    /// Collection of string-keyed entries; unlike the GUID collection, its entries use
    /// ObjectStringEntry rather than a pair type.
    /// </summary>
    public interface IStringObjectCollection : System.Collections.ICollection
    {
        /// <summary>
        /// Returns the number of entries in this collection.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Returns a value indicating whether access to the collection is synchronized (thread-safe).
        /// </summary>
        bool IsSynchronized { get; }

        /// <summary>
        /// Returns the object to lock to synchronize access to the collection.
        /// </summary>
        object SyncRoot { get; }

        /// <summary>
        /// Returns an enumerator that can iterate through the collection.
        /// </summary>
        IStringObjectEnumerator GetEnumerator();

        /// <summary>
        /// Copies the entire collection to a compatible one-dimensional array, starting at the specified index of the target array.
        /// </summary>
        /// <param name="array">The one-dimensional System.Array that is the destination of the elements copied from ICollection. The System.Array must have zero-based indexing.</param>
        /// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
        void CopyTo(ObjectStringEntry[] array, int arrayIndex);
    };

    /// <summary>
    /// Provides enumerator support for IObjectList implementations.
    /// </summary>
    public interface IObjectEnumerator : System.Collections.IEnumerator
    {
        /// <summary>
        /// Gets the current entry in the collection.
        /// </summary>
        Object Current { get; }

        /// <summary>
        /// Advances to the next entry in the collection.
        /// </summary>
        /// <returns>false if the end of the collection has been reached.</returns>
        bool MoveNext();

        /// <summary>
        /// Restarts the enumeration at the beginning of the collection.
        /// </summary>
        void Reset();
    };

    /// <summary>
    /// Provides enumerator support for IStringList implementations.
    /// </summary>
    public interface IStringEnumerator : System.Collections.IEnumerator
    {
        /// <summary>
        /// Gets the current entry in the collection.
        /// </summary>
        String Current { get; }

        /// <summary>
        /// Advances to the next entry in the collection.
        /// </summary>
        /// <returns>false if the end of the collection has been reached.</returns>
        bool MoveNext();

        /// <summary>
        /// Restarts the enumeration at the beginning of the collection.
        /// </summary>
        void Reset();
    };

    /// <summary>
    /// Indexed list of objects.
    /// </summary>
    public interface IObjectList : IObjectCollection, System.Collections.IList
    {
        /// <summary>
        /// True when Add, Insert, Remove and RemoveAt cannot change Count, though the indexer
        /// setter may still replace elements.
        /// </summary>
        bool IsFixedSize
        {
            get;
        }

        /// <summary>
        /// True when the list rejects every change, including assignment through the indexer.
        /// </summary>
        bool IsReadOnly
        {
            get;
        }

        /// <summary>
        /// Zero-based position; valid indices run from 0 to Count - 1.
        /// </summary>
        object this[int index]
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the position at which the value was stored, so callers can index it without a
        /// second search.
        /// </summary>
        int  Add(object value);
        void Clear();
        /// <summary>
        /// Membership and IndexOf use the implementation's equality, so two distinct objects may or
        /// may not match.
        /// </summary>
        bool Contains(object value);
        /// <summary>
        /// Returns -1 by convention when the value is absent, matching IList.
        /// </summary>
        int  IndexOf(object value);
        /// <summary>
        /// An index equal to Count appends; elements at and after the index move up by one.
        /// </summary>
        void Insert(int index, object value);
        /// <summary>
        /// Removes only the first match, leaving any later duplicates in place.
        /// </summary>
        void Remove(object value);
        void RemoveAt(int index);
    };

    /// <summary>
    /// Ordered list of string-keyed entries, mirroring IObjectList member for member so callers can
    /// treat both alike.
    /// </summary>
    public interface IStringObjectList : IStringObjectCollection, System.Collections.IList
    {
        bool IsFixedSize
        {
            get;
        }

        bool IsReadOnly
        {
            get;
        }

        /// <summary>
        /// Indexed by position, not by key; a key lookup needs IndexOf or enumeration.
        /// </summary>
        ObjectStringEntry this[int index]
        {
            get;
            set;
        }

        /// <summary>
        /// Duplicate keys are not ruled out by this contract, since entries are located by
        /// position.
        /// </summary>
        int  Add(ObjectStringEntry entry);
        void Clear();
        bool Contains(ObjectStringEntry entry);
        int  IndexOf(ObjectStringEntry entry);
        void Insert(int index, ObjectStringEntry entry);
        void Remove(ObjectStringEntry entry);
        void RemoveAt(int index);
    };

    /// <summary>
    /// Ordered list of GUID-keyed pairs, addressed by position rather than by GUID.
    /// </summary>
    public interface IGuidObjectList : IGuidObjectCollection, System.Collections.IList {
        bool IsFixedSize
        {
            get;
        }

        bool IsReadOnly
        {
            get;
        }

        /// <summary>
        /// Assigning replaces the whole pair at that position, key included.
        /// </summary>
        GuidObjectPair this[int index]
        {
            get;
            set;
        }

        int Add(GuidObjectPair entry);
        void Clear();
        bool Contains(GuidObjectPair entry);
        int IndexOf(GuidObjectPair entry);
        void Insert(int index, GuidObjectPair entry);
        void Remove(GuidObjectPair entry);
        void RemoveAt(int index);
    };

    /// <summary>
    /// Map from GUID to object; unlike IGuidObjectList, entries are addressed by key, not by
    /// position.
    /// </summary>
    public interface IGuidObjectDictionary : IGuidObjectCollection, System.Collections.IDictionary
    {
        /// <summary>
        /// Indicates whether the IGuidObjectDictionary has a fixed size.
        /// </summary>
        /// <value><c>true</c> if the IGuidObjectDictionary has a fixed size; otherwise, <c>false</c>.</value>
        bool IsFixedSize
        {
            get;
        }

        /// <summary>
        /// Indicates whether the IGuidObjectDictionary is read-only.
        /// </summary>
        /// <value><c>true</c> if the IGuidObjectDictionary is read-only; otherwise, <c>false</c>.</value>
        bool IsReadOnly
        {
            get;
        }

        /// <summary>
        /// Lookup by GUID; behaviour for a key that is absent is left to the implementation.
        /// </summary>
        object this[System.Guid key]
        {
            get;
            set;
        }

        /// <summary>
        /// Keys and Values are exposed through wrapper interfaces so the backing store stays
        /// hidden.
        /// </summary>
        IGuidCollection Keys
        {
            get;
        }

        IObjectCollection Values
        {
            get;
        }

        /// <summary>
        /// Whether a duplicate key throws or overwrites is left to the implementation; the indexer
        /// setter is the usual way to replace.
        /// </summary>
        void Add(System.Guid key, object value);

        void Clear();

        bool Contains(System.Guid key);

        /// <summary>
        /// Removing a key that is absent is expected to leave the dictionary unchanged.
        /// </summary>
        void Remove(System.Guid key);
    };

    /// <summary>
    /// Collection of strings.
    /// </summary>
    public interface IStringCollection : System.Collections.ICollection {
        /// <summary>
        /// Read-only view of strings, with no indexer and no mutators, so holders can only count,
        /// copy or enumerate.
        /// </summary>
        int Count {
            get;
        }
        bool IsSynchronized {
            get;
        }


        object SyncRoot {
            get;
        }

        /// <summary>
        /// The destination must have room for Count elements starting at arrayIndex, e.g. index 2
        /// with Count 3 needs length 5.
        /// </summary>
        void CopyTo(string[] array, int arrayIndex);
        IStringEnumerator GetEnumerator();
    };
}
