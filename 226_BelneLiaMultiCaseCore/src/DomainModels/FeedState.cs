/*
 * Entity that links a variation (a DiscreteSet) to a feed run, with an optional chosen discrete
 * state. FeedRun and DiscreteState both point to DiscreteState rows through separate keys, and a
 * null TenantId marks the row as host-owned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table ("FeedState")]

    public class FeedState : Entity<Guid>, IMayHaveTenant
    {
        public int? TenantId { get; set; }
        public virtual Guid? VariationId { get; set; }
        public virtual Guid? DiscreteStateOfVariationId { get; set; }
        public virtual Guid? FeedRunId { get; set; }

        [ForeignKey("VariationId")]
        public DiscreteSet DiscreteSet { get; set; }
        [ForeignKey("DiscreteStateOfVariationId")]
        public DiscreteState DiscreteState { get; set; }
        [ForeignKey("FeedRunId")]
        public DiscreteState FeedRun { get; set; }
    }
}
