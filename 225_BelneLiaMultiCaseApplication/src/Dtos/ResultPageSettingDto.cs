/*
 * Read form of a result page setting: a name, a scenario id and a content string.
 */
using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class ResultPageSettingDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public Guid ScenarioId { get; set; }

        public string DisplayContent { get; set; }

    }
}
