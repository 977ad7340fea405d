/*
 * Dictionary contract from Guid keys to WeakReference values, with typed Keys and Values views. A
 * WeakReference does not keep its target alive, so a stored entry's Target can become null once
 * that target is collected.
 */
using System;

namespace BelneLia.ASWXL
{
    public interface IGuidWeakReferenceDictionary : IGuidWeakReferenceCollection, System.Collections.IDictionary
    {
        bool IsFixedSize { get ; }
        bool IsReadOnly { get ; }
        WeakReference this[Guid key] { get ; set ; }
        IGuidCollection Keys { get ; }
        IWeakReferenceCollection Values { get ; }

        void Add (Guid key, WeakReference value);
        void Clear ();
        bool Contains (Guid key);
        void Remove (Guid key);
    }
}
