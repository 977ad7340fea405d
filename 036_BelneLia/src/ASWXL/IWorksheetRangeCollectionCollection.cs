namespace BelneLia.ASWXL
{
    /// <summary>
    /// Read-only view of worksheet and range-collection pairs.
    /// </summary>
    public interface IWorksheetRangeCollectionCollection
    {
        int Count { get ; }
        bool IsSynchronized { get ; }
        object SyncRoot { get ; }

        void CopyTo (SheetRangePair [] array, int arrayIndex);
        IWorksheetRangeCollectionEnumerator GetEnumerator ();
    }
}
