/*
 * Holds app-wide settings keyed by a Guid: two service URLs, parallel-run limits and a
 * reduced-model composition threshold.
 */
using System;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class AppConfigurationDto : EntityDto<Guid>
    {
        public string ServiceURL { get; set; }
        public int MaxParallelRun { get; set; }

        public string ReducedModelSamplingServiceURL { get; set; }
        public double ReducedModelCompositionThreshhold { get; set; }

        public int MaxParallelEarlyStep { get; set; }
    }
}
