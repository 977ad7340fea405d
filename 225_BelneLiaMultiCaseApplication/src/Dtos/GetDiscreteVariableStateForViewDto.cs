/*
 * Returns one variable value together with the names of its state and variable.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetDiscreteVariableStateForViewDto
    {
		public DiscreteVariableStateDto DiscreteVariableState { get; set; }

		public string StateName { get; set; }

		public string VariableName { get; set; }


    }
}
