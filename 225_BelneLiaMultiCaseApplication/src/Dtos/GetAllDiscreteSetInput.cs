/*
 * Query input for listing discrete sets by text, by scenario name, or by optional scenario and
 * project ids.
 */
using System;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetAllDiscreteSetInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        public string ScenarioNameFilter { get; set; }


        public Guid? ScenarioId { get; set; }

        public Guid? ProjectId { get; set; }
    }
}
