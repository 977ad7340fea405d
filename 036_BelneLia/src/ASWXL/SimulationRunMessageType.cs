/*
 * Run message kinds numbered implicitly, from RunStarted as 0 to RunRestarted as 4.
 */
namespace BelneLia.ASWXL
{
    public enum SimulationRunMessageType
    {
        RunStarted,
        RunStopped,
        RunDynamicStepCompleted,
        SnapshotLoaded,
        RunRestarted
    }
}
