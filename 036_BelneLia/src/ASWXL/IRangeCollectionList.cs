/*
 * Index-based list of UnionRangeCollection items. Its base, IRangeCollectionCollection, is also
 * the type the worksheet-to-range dictionary returns for Values.
 */
namespace BelneLia.ASWXL
{
    public interface IRangeCollectionList : IRangeCollectionCollection, System.Collections.IList
    {
        bool IsFixedSize { get ; }
        bool IsReadOnly { get ; }
        UnionRangeCollection this[int index] { get ; set ; }

        int Add(UnionRangeCollection value);
        void Clear();
        bool Contains(UnionRangeCollection value);
        int IndexOf(UnionRangeCollection value);
        void Insert(int index, UnionRangeCollection value);
        void Remove(UnionRangeCollection value);
        void RemoveAt(int index);
    }
}
