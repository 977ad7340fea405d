// Stand-in for the data the MultiCase simulation service (BelneLia.MultiCase.SimulationService) hands back.
using System;
using System.Collections.Generic;

namespace BelneLia.MultiCase.SimulationService.Dtos
{
    /// <summary>One variable's value in one run of a scenario.</summary>
    public class VariableValueDTO
    {
        public Guid VariableDefinitionId { get; set; }
        public int RunNum { get; set; }
        public string Value { get; set; }
    }

    /// <summary>A variable of a simulation case, found by its full path.</summary>
    public class VariableInfoDTO
    {
        public Guid VariableDefinitionId { get; set; }
        public string FullPath { get; set; }
    }

    public class RunInfoDTO
    {
        public int RunNum { get; set; }
        public bool isConverged { get; set; }
    }

    public class RunStatusDTO
    {
        public List<RunInfoDTO> Runs { get; set; } = new List<RunInfoDTO>();
    }
}
