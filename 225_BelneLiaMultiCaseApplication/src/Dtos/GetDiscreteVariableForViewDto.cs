/*
 * Returns a read form discrete variable with its set's name and its state values.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetDiscreteVariableForViewDto
    {
		public DiscreteVariableDto DiscreteVariable { get; set; }
		public string DiscreteSetName { get; set; }
        public DiscreteVariableStateDto[] DiscreteVariableStates { get; set; }
    }
}
