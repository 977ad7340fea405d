/*
 * Read form of a display matrix, without the constraint array that the edit form nests.
 */
using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class DisplayMatrixDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public Guid ScenarioId { get; set; }

        public string WidgetId { get; set; }

        public string ConfigurationColors { get; set; }

    }
}
