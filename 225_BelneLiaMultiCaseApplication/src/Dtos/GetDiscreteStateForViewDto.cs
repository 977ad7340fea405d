/*
 * Returns a read form discrete state with its set's name and its variable values.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetDiscreteStateForViewDto
    {
		public DiscreteStateDto DiscreteState { get; set; }

		public string DiscreteSetName { get; set; }

        public DiscreteVariableStateDto[] DiscreteVariableStates { get; set; }

    }
}
