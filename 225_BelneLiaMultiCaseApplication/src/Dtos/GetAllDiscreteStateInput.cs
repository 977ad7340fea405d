/*
 * Query input for listing discrete states, with paging, text filters and an int enable filter.
 */
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetAllDiscreteStateInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        public string DiscreteSetFilter { get; set; }


        public string NameFilter { get; set; }

        /// <summary>
        /// Non-nullable, so it is 0 when not sent.
        /// </summary>
        public int MinEnableFilter { get; set; }
    }
}
