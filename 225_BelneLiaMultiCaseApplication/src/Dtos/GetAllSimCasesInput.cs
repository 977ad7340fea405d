using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Paged list of simulation cases with their project names.
    /// </summary>
    public class GetAllSimCasesInput : PagedAndSortedResultRequestDto
    {
    }
}
