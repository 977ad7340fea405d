/*
 * Typed enumerator over IntToIntEntry entries that gives each entry whole and also as an int Key
 * and an int Value.
 */
namespace BelneLia.ASWXL
{
    public interface IInt32Int32Enumerator : System.Collections.IDictionaryEnumerator
    {
        IntToIntEntry Current { get ; }
        IntToIntEntry Entry { get ; }
        int Key { get ; }
        int Value { get ; }

        bool MoveNext ();
        void Reset ();
    }
}
