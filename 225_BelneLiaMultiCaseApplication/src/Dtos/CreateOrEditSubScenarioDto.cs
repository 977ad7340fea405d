/*
 * Carries sub-scenario input: the parent scenario id, an optional simulation case id, total,
 * completed and failed run counts, a status string and the case name.
 */
using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditSubScenarioDto : EntityDto<Guid?>
    {
        /// <summary>
        /// [Required] rejects a null ScenarioId during DataAnnotations validation, even though the
        /// type is nullable.
        /// </summary>
        [Required]
        public Guid? ScenarioId { get; set; }

        public Guid? SimulationCaseId { get; set; }

        public int TotalRun { get; set; }

        public int CompleteRun { get; set; }

        public int FailedRun { get; set; }

        public string Status { get; set; }

        public string SimulationCaseName { get; set; }

    }
}
