/*
 * Enumerator whose typed Current yields UnionRangeCollection instead of object.
 */
namespace BelneLia.ASWXL
{
    public interface IRangeCollectionEnumerator : System.Collections.IEnumerator
    {
        UnionRangeCollection Current { get ; }

        bool MoveNext();
        void Reset();
    }
}
