/*
 * Simulation commands bound to a settable document.
 */
namespace BelneLia.LanroVex.Infrastructure
{
	public interface ITormedorSimulationCommands
	{
		ITormedorDocument Document { get; set; }
	}
}
