/*
 * Input for saving a named result page setting under a scenario, with its content held as one
 * string.
 */
using System;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditResultPageSettingDto : EntityDto<Guid?>
    {

        public string Name { get; set; }

        public Guid ScenarioId { get; set; }

        public string DisplayContent { get; set; }
    }
}
