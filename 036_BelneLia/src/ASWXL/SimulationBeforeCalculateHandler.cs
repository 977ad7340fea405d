/*
 * Delegate whose arguments expose a settable Cancel flag before calculation.
 */
namespace BelneLia.ASWXL
{
    public delegate void SimulationBeforeCalculateHandler(object sender,
        ISimulationBeforeCalculateEventArgs e);
}
