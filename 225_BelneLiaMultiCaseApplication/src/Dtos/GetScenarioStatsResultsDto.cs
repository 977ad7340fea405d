/*
 * Pairs a scenario with an array of VaraibleStatsResultDto and is excluded from code coverage.
 */
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Application.Dtos
{
    [ExcludeFromCodeCoverage]
    public class GetScenarioStatsResultsDto
    {
        public ScenarioDto Scenario { get; set; }

        public VaraibleStatsResultDto[] Variables { get; set; }
    }
}
