/*
 * Typed collection whose elements are UnionRangeCollection instances, copied and enumerated
 * without casts.
 */
namespace BelneLia.ASWXL
{
    public interface IRangeCollectionCollection : System.Collections.ICollection
    {
        int Count { get ; }
        bool IsSynchronized { get ; }
        object SyncRoot { get ; }

        void CopyTo(UnionRangeCollection[] array, int arrayIndex);
        IRangeCollectionEnumerator GetEnumerator();
    }
}
