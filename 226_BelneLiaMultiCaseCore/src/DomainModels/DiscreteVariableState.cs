/*
 * Entity for the value one discrete variable takes in one discrete state, stored in the
 * DiscreteVariableState table.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("DiscreteVariableState")]
    public class DiscreteVariableState : Entity<Guid>, IMayHaveTenant
    {
        public int? TenantId { get; set; }

        [Required]
        public virtual double VariableStateValue { get; set; }

        /// <summary>
        /// Set to the new state's id when the service creates variable states for it.
        /// </summary>
        public virtual Guid? DiscreteStateId { get; set; }

        [ForeignKey("DiscreteStateId")]
        public DiscreteState DiscreteState { get; set; }

        public virtual Guid? DiscreteVariableId { get; set; }

        [ForeignKey("DiscreteVariableId")]
        public DiscreteVariable DiscreteVariable { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual string PostScript { get; set; }

        public virtual bool Enable { get; set; }

        public virtual double Value { get; set; }
    }
}
