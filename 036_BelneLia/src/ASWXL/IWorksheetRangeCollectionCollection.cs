/*
 * Typed collection of SheetRangePair entries, and the shared base of the worksheet-to-range
 * dictionary and list contracts.
 */
namespace BelneLia.ASWXL
{
    public interface IWorksheetRangeCollectionCollection : System.Collections.ICollection
    {
        int Count { get ; }
        bool IsSynchronized { get ; }
        object SyncRoot { get ; }

        void CopyTo (SheetRangePair [] array, int arrayIndex);
        IWorksheetRangeCollectionEnumerator GetEnumerator ();
    }
}
