using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetAllVariablesInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Free-text filter; ScenarioNameFilter narrows results to matching scenarios.
        /// </summary>
        public string Filter { get; set; }

        public string ScenarioNameFilter { get; set; }

    }
}
