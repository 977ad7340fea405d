/*
 * General simulation event delegate whose arguments carry only the simulation.
 */
namespace BelneLia.ASWXL
{
    public delegate void SimulationEventHandler(object sender, ISimulationEventArgs e);
}
