/*
 * Paged, sorted query input for result page settings, filtered by text or by name.
 */
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetAllResultPageSettingInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        public string NameFilter { get; set; }

    }
}
