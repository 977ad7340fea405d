namespace BelneLia.ASWXL
{
    /// <summary>
    /// Typed enumerator over UnionRangeCollection items.
    /// </summary>
    public interface IRangeCollectionEnumerator
    {
        UnionRangeCollection Current { get ; }

        bool MoveNext();
        void Reset();
    }
}
