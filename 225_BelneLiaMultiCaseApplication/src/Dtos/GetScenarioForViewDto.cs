/*
 * Returns a read form scenario with its analysis name and its variables.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetScenarioForViewDto
    {
        public ScenarioDto Scenario { get; set; }

        public string AnalysisName { get; set; }

        public VariableDto[] Variables { get; set; }
    }
}
