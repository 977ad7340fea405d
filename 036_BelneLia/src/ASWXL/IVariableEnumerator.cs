/*
 * Enumerator whose typed Current yields IVariable instead of object.
 */
namespace BelneLia.ASWXL
{
    public interface IVariableEnumerator : System.Collections.IEnumerator
    {
        IVariable Current { get ; }

        bool MoveNext();
        void Reset();
    }
}
