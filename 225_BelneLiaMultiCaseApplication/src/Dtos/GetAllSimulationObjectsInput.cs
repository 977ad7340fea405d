using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// A null ScenarioId lists the objects of every scenario.
    /// </summary>
    public class GetAllSimulationObjectsInput : PagedAndSortedResultRequestDto
    {
        public Guid? ScenarioId { get; set; }
    }
}
