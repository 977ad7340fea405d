/*
 * One state of a DiscreteSet, stored in the DiscreteState table with a name, description, Enable
 * flag and RunNumberRange text, and linked to its set through the optional DiscreteSetId key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("DiscreteState")]
    public class DiscreteState : Entity<Guid>, IMayHaveTenant
    {
        public int? TenantId { get; set; }
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        public virtual Guid? DiscreteSetId { get; set; }
        public virtual bool Enable { get; set; }
        public virtual string RunNumberRange { get; set; }

        [ForeignKey("DiscreteSetId")]
        public DiscreteSet DiscreteSet { get; set; }
    }
}
