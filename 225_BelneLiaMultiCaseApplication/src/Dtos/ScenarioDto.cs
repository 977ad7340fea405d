/*
 * Read form of a scenario with the same fields as the edit form, including the sample count, run
 * counters and status.
 */
using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class ScenarioDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string Equipment { get; set; }

        public string Algorithm { get; set; }

        public int SampleNumber { get; set; }

        /// <summary>
        /// The run counters are plain ints, and nothing here keeps CompleteRun plus FailedRun
        /// within TotalRun.
        /// </summary>
        public int TotalRun { get; set; }

        public int CompleteRun { get; set; }

        public int FailedRun { get; set; }

        public string Status { get; set; }

        public string ScenarioType { get; set; }

        public Guid? AnalysisId { get; set; }

    }
}
