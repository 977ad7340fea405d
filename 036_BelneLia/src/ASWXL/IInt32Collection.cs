/*
 * Typed collection of int values whose CopyTo fills an int array starting at arrayIndex.
 */
namespace BelneLia.ASWXL
{
    public interface IInt32Collection : System.Collections.ICollection
    {
        int Count { get ; }
        bool IsSynchronized { get ; }
        object SyncRoot { get ; }

        void CopyTo (int [] array, int arrayIndex);
        IInt32Enumerator GetEnumerator ();
    }
}
