/*
 * Typed collection of Worksheet items. It is the type of the Keys view on the worksheet-to-range
 * dictionary.
 */
namespace BelneLia.ASWXL
{
    public interface IWorksheetCollection : System.Collections.ICollection
    {
        int Count { get ; }
        bool IsSynchronized { get ; }
        object SyncRoot { get ; }

        void CopyTo(Worksheet[] array, int arrayIndex);
        IWorksheetEnumerator GetEnumerator();
    }
}
