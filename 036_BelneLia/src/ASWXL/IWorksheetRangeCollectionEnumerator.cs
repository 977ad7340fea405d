/*
 * Dictionary enumerator over SheetRangePair entries. It gives each entry whole through Current and
 * Entry, and also as a Worksheet Key and a UnionRangeCollection Value.
 */
namespace BelneLia.ASWXL
{
    public interface IWorksheetRangeCollectionEnumerator : System.Collections.IDictionaryEnumerator
    {
        SheetRangePair Current { get ; }
        SheetRangePair Entry { get ; }
        Worksheet Key { get ; }
        UnionRangeCollection Value { get ; }

        bool MoveNext ();
        void Reset ();
    }
}
