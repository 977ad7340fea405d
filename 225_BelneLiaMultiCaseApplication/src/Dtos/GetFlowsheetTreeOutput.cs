/*
 * Wraps a NodeTreeInfo from the simulation service namespace as the output.
 */
using BelneLia.MultiCase.SimulationService;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetFlowsheetTreeOutput
    {
        public NodeTreeInfo NodeTreeInfo { get; set; }

    }
}
