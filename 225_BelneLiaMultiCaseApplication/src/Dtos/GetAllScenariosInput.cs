using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Lists the scenarios of one analysis.
    /// </summary>
    public class GetAllScenariosInput : PagedAndSortedResultRequestDto
    {
        public Guid? AnalysisId { get; set; }
    }
}
