/*
 * Returns an editable discrete state, with its variable values as a separate array.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetDiscreteStateForEditOutput
    {
        public CreateOrEditDiscreteStateDto DiscreteState { get; set; }
        public CreateOrEditDiscreteVariableStateDto[] DiscreteVariableStates { get; set; }
    }
}
