/*
 * Holds editable application settings keyed by a non-nullable Guid Id, so this form always carries
 * an Id value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditAppConfigDto : EntityDto<Guid>
    {
        /// <summary>
        /// The Required attribute makes validation reject a null or empty ServiceURL.
        /// </summary>
        [Required]
        public string ServiceURL { get; set; }
        public int MaxParallelRun { get; set; }
        public string ReducedModelSamplingServiceURL { get; set; }
        /// <summary>
        /// Nullable, so the CPU count may be left unset.
        /// </summary>
        public int? CPUNumber { get; set; }
        public double ReducedModelCompositionThreshhold { get; set; }
    }
}
