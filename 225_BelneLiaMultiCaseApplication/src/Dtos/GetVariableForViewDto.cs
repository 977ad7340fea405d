/*
 * Wraps a variable's view data with its scenario and project names for display.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public partial class GetVariableForViewDto
    {
        public VariableDto Variable { get; set; }

        public string ScenarioName { get; set; }

        public string ProjectName { get; set; }

    }
}
