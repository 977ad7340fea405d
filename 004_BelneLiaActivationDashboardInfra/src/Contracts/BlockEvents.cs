/*
 * Delegate types for the exchanger and simulator notifications that IEdrActivationAgent exposes as
 * events. Each pairs a sender object with one matching EventArgs class, so handlers must have
 * exactly that signature.
 */
#region using


#endregion using

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    public delegate void BlockAddedEvent(object sender, BlockAddedEventArgs e);
    /// <summary>
    /// Removal carries a list of names, unlike add and change, which carry a single name and
    /// exchanger pair.
    /// </summary>
    public delegate void BlockRemovedEvent(object sender, BlockRemovedEventArgs e);
    public delegate void BlockChangedEvent(object sender, BlockChangedEventArgs e);
    public delegate void BlockRenamedEvent(object sender, BlockRenamedEventArgs e);
    public delegate void SimulationSolvedEvent(object sender, SimulationSolvedEventArgs e);
    public delegate void UnitSetChangedEvent(object sender, UnitSetChangedEventArgs e);
    public delegate void ExchangerTypeChangedEvent(object sender, ExchangerTypeChangedEventArgs e);
    public delegate void SimulatorStatusChangedEvent(object sender, SimulatorStatusChangedEventArgs e);
}
