/*
 * Returns an editable discrete set with its states and variables as separate top-level arrays,
 * plus the scenario name.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetDiscreteSetForEditOutput
    {
        public CreateOrEditDiscreteSetDto DiscreteSet { get; set; }

        public CreateOrEditDiscreteStateDto[] DiscreteStates { get; set; }

        public CreateOrEditDiscreteVariableDto[] DiscreteVariables { get; set; }

        public string ScenarioName { get; set; }

    }
}
