/*
 * Typed collection of GuidWeakRefPair entries. Its GetEnumerator hides the ICollection one, so
 * foreach over a variable of this type uses the typed enumerator.
 */
namespace BelneLia.ASWXL
{
    public interface IGuidWeakReferenceCollection : System.Collections.ICollection
    {
        int Count { get ; }
        bool IsSynchronized { get ; }
        object SyncRoot { get ; }

        void CopyTo (GuidWeakRefPair [] array, int arrayIndex);
        IGuidWeakReferenceEnumerator GetEnumerator ();
    }
}
