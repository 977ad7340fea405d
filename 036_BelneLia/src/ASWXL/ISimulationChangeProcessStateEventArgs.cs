namespace BelneLia.ASWXL
{
    /// <summary>
    /// Event arguments raised when a simulation changed its process state; the simulation is the one that raised it.
    /// </summary>
    public interface ISimulationChangeProcessStateEventArgs : ISimulationEventArgs
    {
    }
}
