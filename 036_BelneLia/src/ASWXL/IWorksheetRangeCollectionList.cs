/*
 * Index-based list of SheetRangePair entries. Its indexer takes a position, whereas the
 * worksheet-to-range dictionary's indexer takes a Worksheet, and Contains, IndexOf and Remove take
 * whole pairs.
 */
namespace BelneLia.ASWXL
{
    public interface IWorksheetRangeCollectionList : IWorksheetRangeCollectionCollection, System.Collections.IList
    {
        bool IsFixedSize { get ; }
        bool IsReadOnly { get ; }
        SheetRangePair this[int index] { get ; set ; }

        int Add (SheetRangePair entry);
        void Clear ();
        bool Contains (SheetRangePair entry);
        int IndexOf (SheetRangePair entry);
        void Insert (int index, SheetRangePair entry);
        void Remove (SheetRangePair entry);
        void RemoveAt (int index);
    }
}
