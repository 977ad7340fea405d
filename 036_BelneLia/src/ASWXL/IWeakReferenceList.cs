/*
 * Index-based list of WeakReference items, and the list form of the collection type that the
 * Guid-to-WeakReference dictionary returns for Values.
 */
using System;

namespace BelneLia.ASWXL
{
    public interface IWeakReferenceList : IWeakReferenceCollection, System.Collections.IList
    {
        bool IsFixedSize { get ; }
        bool IsReadOnly { get ; }
        WeakReference this[int index] { get ; set ; }

        int Add (WeakReference value);
        void Clear ();
        bool Contains (WeakReference value);
        int IndexOf (WeakReference value);
        void Insert (int index, WeakReference value);
        void Remove (WeakReference value);
        void RemoveAt (int index);
    }
}
