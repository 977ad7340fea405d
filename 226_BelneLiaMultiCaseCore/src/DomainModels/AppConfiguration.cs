/*
 * Per-tenant application settings row in the AppConfiguration table: a required service URL, an
 * optional reduced-model sampling URL, two parallelism limits and a reduced-model composition
 * threshold.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("AppConfiguration")]
    public class AppConfiguration: Entity<Guid>, IMayHaveTenant
    {
        public int? TenantId { get; set; }
        [Required]
        public virtual string ServiceURL { get; set; }
        public virtual int MaxParallelRun { get; set; }
        public virtual string ReducedModelSamplingServiceURL { get; set; }
        public virtual double ReducedModelCompositionThreshhold { get; set; }

        public virtual int MaxParallelEarlyStep { get; set; }
    }
}
