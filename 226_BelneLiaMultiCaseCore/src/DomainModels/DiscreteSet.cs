/*
 * Named set of discrete states in the DiscreteSet table, with audit and soft-delete fields from
 * FullAuditedEntity. It may point at a Scenario, a Project or both through optional keys. It also
 * carries an Enable flag, a stored state count and the names of its creator and last modifier.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("DiscreteSet")]
    public class DiscreteSet : FullAuditedEntity<Guid>, IMayHaveTenant
    {
        public int? TenantId { get; set; }
        [Required]
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        public int NumOfStates { get; set; }
        public virtual Guid? ScenarioId { get; set; }
        public virtual Guid? ProjectId { get; set; }
        public virtual bool Enable { get; set; }

        [ForeignKey("ScenarioId")]
        public Scenario Scenario { get; set; }

        [ForeignKey("ProjectId")]
        public Project Project { get; set; }

        /// <summary>
        /// Names of the users who created and last changed the set, shown beside their ids.
        /// </summary>
        public virtual string CreatorUserName { get; set; }

        public virtual string LastModifierUserName { get; set; }
    }
}
