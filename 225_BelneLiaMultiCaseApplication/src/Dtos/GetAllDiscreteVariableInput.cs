using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Paged list of variables filtered by the owning set's name.
    /// </summary>
    public class GetAllDiscreteVariableInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        public string DiscreteSetNameFilter { get; set; }

    }
}
