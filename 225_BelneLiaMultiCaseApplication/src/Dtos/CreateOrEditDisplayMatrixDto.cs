/*
 * Input for saving a display matrix under a scenario; its constraints use the read form
 * DisplayConstraintDto, which has more fields than the edit form.
 */
using System;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditDisplayMatrixDto : EntityDto<Guid?>
    {
        public string Name { get; set; }

        public Guid ScenarioId { get; set; }

        public string WidgetId { get; set; }

        public string ConfigurationColors { get; set; }

        public DisplayConstraintDto[] Constraints { get; set; }
    }
}
