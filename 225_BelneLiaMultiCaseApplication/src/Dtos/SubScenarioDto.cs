/*
 * Output shape of a sub-scenario that matches the create-or-edit DTO field for field: scenario and
 * optional case ids, run totals, status and case name.
 */
using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class SubScenarioDto : EntityDto<Guid?>
    {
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
