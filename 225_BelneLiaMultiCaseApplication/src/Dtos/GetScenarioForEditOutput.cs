/*
 * Returns an editable scenario with the name of its analysis.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetScenarioForEditOutput
    {
        public CreateOrEditScenarioDto Scenario { get; set; }

        public string AnalysisName { get; set; }
    }
}
