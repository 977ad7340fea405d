/*
 * Standalone enumerator over ISimulation items. It does not extend IEnumerator.
 */
namespace BelneLia.ASWXL
{
    public interface ISimulationEnumerator
    {
        ISimulation Current { get ; }

        bool MoveNext();
        void Reset();
    }
}
