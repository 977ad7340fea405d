using System;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Typed enumerator over WeakReference items.
    /// </summary>
    public interface IWeakReferenceEnumerator
    {
        WeakReference Current { get ; }

        bool MoveNext();
        void Reset();
    }
}
