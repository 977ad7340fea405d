/*
 * List of int values where positions and values are both ints. Remove takes a value to look for,
 * while RemoveAt and Insert take a position.
 */
namespace BelneLia.ASWXL
{
    public interface IInt32List : IInt32Collection, System.Collections.IList
    {
        bool IsFixedSize { get ; }
        bool IsReadOnly { get ; }
        int this[int index] { get ; set ; }

        int Add (int value);
        void Clear ();
        bool Contains (int value);
        int IndexOf (int value);
        void Insert (int index, int value);
        void Remove (int value);
        void RemoveAt (int index);
    }
}
