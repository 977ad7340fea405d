/*
 * Typed collection of WeakReference items. Holding them does not keep their targets alive, so a
 * target may be collected while its reference is still in the collection.
 */
using System;

namespace BelneLia.ASWXL
{
    public interface IWeakReferenceCollection : System.Collections.ICollection
    {
        int Count { get ; }
        bool IsSynchronized { get ; }
        object SyncRoot { get ; }

        void CopyTo (WeakReference [] array, int arrayIndex);
        IWeakReferenceEnumerator GetEnumerator ();
    }
}
