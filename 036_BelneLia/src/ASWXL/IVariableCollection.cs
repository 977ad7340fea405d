/*
 * Typed collection of IVariable items, with a CopyTo into an IVariable array and a typed
 * enumerator.
 */
namespace BelneLia.ASWXL
{
    public interface IVariableCollection : System.Collections.ICollection
    {
        int Count { get ; }
        bool IsSynchronized { get ; }
        object SyncRoot { get ; }

        void CopyTo (IVariable [] array, int arrayIndex);
        IVariableEnumerator GetEnumerator ();
    }
}
