/*
 * Dictionary contract from int keys to int values. The int indexer overloads IDictionary's object
 * indexer, and both Keys and Values come back as IInt32Collection.
 */
namespace BelneLia.ASWXL
{
    public interface IInt32Int32Dictionary : IInt32Int32Collection, System.Collections.IDictionary
    {
        bool IsFixedSize { get ; }
        bool IsReadOnly { get ; }
        int this[int key] { get ; set ; }
        IInt32Collection Keys { get ; }
        IInt32Collection Values { get ; }

        void Add (int key, int value);
        void Clear ();
        bool Contains (int key);
        void Remove (int key);
    }
}
