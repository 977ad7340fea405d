/*
 * Typed collection of IntToIntEntry entries, and the shared base of the int-to-int dictionary and
 * list contracts.
 */
namespace BelneLia.ASWXL
{
    public interface IInt32Int32Collection : System.Collections.ICollection
    {
        int Count { get ; }
        bool IsSynchronized { get ; }
        object SyncRoot { get ; }

        void CopyTo (IntToIntEntry [] array, int arrayIndex);
        IInt32Int32Enumerator GetEnumerator ();
    }
}
