namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Defines the interface for controls that receive the simulator status
    /// </summary>
    public interface ISimulatorStatusReceiver
    {
        /// <summary>
        /// The status helper that contains the status information
        /// </summary>
        SimulatorStatusHelperForControls SimulatorStatus { get; }
    }
}
