namespace BelneLia.ASWXL
{
    /// <summary>
    /// Event arguments raised when the simulations of a collection changed; the simulation is the one that raised it.
    /// </summary>
    public interface ISimulationCollectionChangeEventArgs : ISimulationEventArgs
    {
    }
}
