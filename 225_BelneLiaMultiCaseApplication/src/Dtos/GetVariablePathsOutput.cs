/*
 * Returns a list of VariableInfo entries from the simulation service namespace.
 */
using BelneLia.MultiCase.SimulationService;
using System.Collections.Generic;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetVariablePathsOutput
    {
        public List<VariableInfo> VariablePathes { get; set; }
    }

}
