/*
 * Enumerator whose typed Current yields Worksheet instead of object.
 */
namespace BelneLia.ASWXL
{
    public interface IWorksheetEnumerator : System.Collections.IEnumerator
    {
        Worksheet Current { get ; }

        bool MoveNext();
        void Reset();
    }
}
