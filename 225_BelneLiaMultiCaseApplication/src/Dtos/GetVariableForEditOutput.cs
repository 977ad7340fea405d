/*
 * Returns a variable's editable data plus the names of its scenario and project.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public partial class GetVariableForEditOutput
    {
        public CreateOrEditVariableDto Variable { get; set; }

        public string ScenarioName { get; set; }

        public string ProjectName { get; set; }

    }
}
