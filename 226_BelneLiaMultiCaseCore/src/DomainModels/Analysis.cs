/*
 * Persisted analysis in the Analyses table, with a required name, an optional description and
 * tenant, and an optional link to its owning Project through ProjectId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("Analyses")]
    public class Analysis: Entity<Guid>, IMayHaveTenant
    {
        public int? TenantId { get; set; }
        [Required]
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }

        public virtual Guid? ProjectId { get; set; }
        [ForeignKey("ProjectId")]
        public Project Project { get; set; }

    }
}
