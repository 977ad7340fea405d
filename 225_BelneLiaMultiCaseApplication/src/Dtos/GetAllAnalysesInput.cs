/*
 * Paged, sorted request for listing analyses, with a free-text filter and per-field filters for
 * name, description and project name.
 */
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetAllAnalysesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public string DescriptionFilter { get; set; }

        public string ProjectNameFilter { get; set; }
    }
}
