/*
 * Input for saving a scenario, with its run counters and status alongside descriptive fields; only
 * Name is validated as required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditScenarioDto : EntityDto<Guid?>
    {

        [Required]
        public string Name { get; set; }

        public string Description { get; set; }

        public string Algorithm { get; set; }

        public string Equipment { get; set; }

        public string ScenarioType { get; set; }

        public int SampleNumber { get; set; }

        /// <summary>
        /// TotalRun, CompleteRun and FailedRun are independent ints, and nothing here checks that
        /// the last two add up to the first.
        /// </summary>
        public int TotalRun { get; set; }

        public int CompleteRun { get; set; }

        public int FailedRun { get; set; }

        public string Status { get; set; }

        public Guid? AnalysisId { get; set; }

    }
}
