using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Filters by the names of the state and the variable, not by their ids.
    /// </summary>
    public class GetAllDiscreteVariableStateInput : PagedAndSortedResultRequestDto
    {

        public string StateNameFilter { get; set; }

        public string VariableNameFilter { get; set; }

    }
}
