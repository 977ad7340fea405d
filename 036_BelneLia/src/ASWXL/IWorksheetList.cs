/*
 * Index-based list of Worksheet items. Its typed members overload the object-based IList ones, so
 * a Worksheet argument binds to the typed form.
 */
namespace BelneLia.ASWXL
{
    public interface IWorksheetList : IWorksheetCollection, System.Collections.IList
    {
        bool IsFixedSize { get ; }
        bool IsReadOnly { get ; }
        Worksheet this[int index] { get ; set ; }

        int Add (Worksheet value);
        void Clear ();
        bool Contains (Worksheet value);
        int IndexOf (Worksheet value);
        void Insert (int index, Worksheet value);
        void Remove (Worksheet value);
        void RemoveAt (int index);
    }
}
