/*
 * Returns a list of NodeInfo entries from the simulation service namespace.
 */
using BelneLia.MultiCase.SimulationService;
using System.Collections.Generic;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetUnitOpsPathOutput
    {
        public List<NodeInfo> UnitOpPathes { get; set; }
    }

}
