/*
 * Index-based list of IntToIntEntry entries. Its indexer takes a zero-based position, not a key as
 * the int-to-int dictionary's indexer does.
 */
namespace BelneLia.ASWXL
{
    public interface IInt32Int32List : IInt32Int32Collection, System.Collections.IList
    {
        bool IsFixedSize { get ; }
        bool IsReadOnly { get ; }
        IntToIntEntry this[int index] { get ; set ; }

        int Add (IntToIntEntry entry);
        void Clear ();
        bool Contains (IntToIntEntry entry);
        int IndexOf (IntToIntEntry entry);
        void Insert (int index, IntToIntEntry entry);
        void Remove (IntToIntEntry entry);
        void RemoveAt (int index);
    }
}
