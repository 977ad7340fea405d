using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Paging and sorting of the project list; an empty Sorting is taken as "Name DESC".
    /// </summary>
    public class GetAllProjectsInput : PagedAndSortedResultRequestDto
    {
    }
}
