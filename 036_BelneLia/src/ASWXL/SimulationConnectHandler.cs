/*
 * Delegate whose connect arguments expose the simulation and a NeedValues flag.
 */
namespace BelneLia.ASWXL
{
    public delegate void SimulationConnectHandler(object sender, ISimulationConnectEventArgs e);
}
