/*
 * Holds scenario results as a jagged double array indexed by row and then column, next to
 * variables given by name and path; GetScenarioResultInputDto asks for such results by scenario id
 * and a variable list.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Application.Dtos
{
    [ExcludeFromCodeCoverage]
    public class GetScenarioResultForViewDto
    {
        public ScenarioDto Scenario { get; set; }
        public VaraibleResultDto[] Variables { get; set; }

        //Row index - Column index
        public double[][] Values { get; set; }
    }

    /// <summary>
    /// Identifies a variable by a name and a path string.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class VaraibleResultDto
    {
        public string Name { get; set; }

        public string Path { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class GetScenarioResultInputDto
    {
        public Guid ScenarioId { get; set; }

        public VaraibleResultDto[]  Variables {get;set;}
    }
}
