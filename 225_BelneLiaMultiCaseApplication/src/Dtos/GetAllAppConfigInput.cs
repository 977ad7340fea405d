/*
 * Query input for listing app configurations; it adds text filters and a nullable parallel-run
 * filter to the paging and sorting fields from ABP.
 */
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetAllAppConfigInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        public string ServiceURLFilter { get; set; }

        public int? MaxParallelRunFilter { get; set; }

        public string ReducedModelSamplingServiceURLFilter { get; set; }

    }
}
