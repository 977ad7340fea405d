/*
 * Returns a read form discrete set with its states, variables and variable values as flat arrays,
 * plus the scenario name and the creator and modifier names.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetDiscreteSetForViewDto
    {
		public DiscreteSetDto DiscreteSet { get; set; }

		public string ScenarioName { get; set; }

        public DiscreteStateDto[] DiscreteStates { get; set; }
        public DiscreteVariableDto[] DiscreteVariables { get; set; }
        public DiscreteVariableStateDto[] DiscreteVariableStates { get; set; }


        public string CreatedByName { get; set; }

        public string ModifiedByName { get; set; }
    }
}
