/*
 * Enumerator over int values whose typed Current hides IEnumerator's object Current.
 */
namespace BelneLia.ASWXL
{
    public interface IInt32Enumerator : System.Collections.IEnumerator
    {
        int Current { get ; }

        bool MoveNext ();
        void Reset ();
    }
}
