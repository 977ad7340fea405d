/*
 * Read view of an analysis with its project name, its scenarios and a model type name.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetAnalysisForViewDto
    {
        public AnalysisDto Analysis { get; set; }

        public string ProjectName { get; set; }

        public ScenarioDto[] Scenarios { get; set; }

        public string ModelTypeName { get; set; }
    }
}
