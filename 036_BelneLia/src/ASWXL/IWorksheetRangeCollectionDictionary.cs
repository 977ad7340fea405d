/*
 * Dictionary contract from Worksheet keys to UnionRangeCollection values. Keys comes back as an
 * IWorksheetCollection and Values as an IRangeCollectionCollection, and the Worksheet indexer
 * overloads IDictionary's object indexer.
 */
namespace BelneLia.ASWXL
{
    public interface IWorksheetRangeCollectionDictionary : IWorksheetRangeCollectionCollection, System.Collections.IDictionary
    {
        bool IsFixedSize { get ; }
        bool IsReadOnly { get ; }
        UnionRangeCollection this[Worksheet key] { get ; set ; }
        IWorksheetCollection Keys { get ; }
        IRangeCollectionCollection Values { get ; }

        void Add (Worksheet key, UnionRangeCollection value);
        void Clear ();
        bool Contains (Worksheet key);
        void Remove (Worksheet key);
    }
}
