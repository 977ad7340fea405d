/*
 * Typed dictionary enumerator over GuidWeakRefPair entries. Current and Entry both return the
 * whole pair, while Key and Value return a Guid and a WeakReference.
 */
using System;

namespace BelneLia.ASWXL
{
    public interface IGuidWeakReferenceEnumerator : System.Collections.IDictionaryEnumerator
    {
        GuidWeakRefPair Current { get ; }
        GuidWeakRefPair Entry { get ; }
        Guid Key { get ; }
        WeakReference Value { get ; }

        bool MoveNext ();
        void Reset ();
    }
}
