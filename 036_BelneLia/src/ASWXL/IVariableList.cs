/*
 * Index-based list of IVariable items. Its typed members overload the object-based IList ones, so
 * passing an IVariable selects the typed form at compile time.
 */
namespace BelneLia.ASWXL
{
    public interface IVariableList : IVariableCollection, System.Collections.IList
    {
        bool IsFixedSize { get ; }
        bool IsReadOnly { get ; }
        IVariable this[int index] { get ; set ; }

        int Add (IVariable value);
        void Clear ();
        bool Contains (IVariable value);
        int IndexOf (IVariable value);
        void Insert (int index, IVariable value);
        void Remove (IVariable value);
        void RemoveAt (int index);
    }
}
