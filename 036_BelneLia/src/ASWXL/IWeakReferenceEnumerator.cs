/*
 * Enumerator whose typed Current yields WeakReference instead of object.
 */
using System;

namespace BelneLia.ASWXL
{
    public interface IWeakReferenceEnumerator : System.Collections.IEnumerator
    {
        WeakReference Current { get ; }

        bool MoveNext();
        void Reset();
    }
}
