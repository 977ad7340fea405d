using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public partial class GetAllVariablesInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Free-text filter; ScenarioNameFilter narrows results to matching scenarios.
        /// </summary>


    }
}
