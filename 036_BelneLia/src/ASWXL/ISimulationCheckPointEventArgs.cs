namespace BelneLia.ASWXL
{
    /// <summary>
    /// Event arguments raised when a simulation reached a check point; the simulation is the one that raised it.
    /// </summary>
    public interface ISimulationCheckPointEventArgs : ISimulationEventArgs
    {
    }
}
