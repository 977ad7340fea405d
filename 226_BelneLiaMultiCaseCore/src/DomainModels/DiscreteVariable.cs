/*
 * Entity for one variable of a discrete set, stored in the DiscreteVariable table, holding its
 * name, value range, base value, unit and grid placement.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("DiscreteVariable")]
    public class DiscreteVariable : Entity<Guid>, IMayHaveTenant
    {
        /// <summary>
        /// Nullable, so under IMayHaveTenant a null value marks a host-level row.
        /// </summary>
        public int? TenantId { get; set; }

        [Required]
        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual string DisplayName { get; set; }

        public virtual string PhysicalType { get; set; }

        public virtual string ValueType { get; set; }

        public virtual double Min { get; set; }

        public virtual double Max { get; set; }

        public virtual string Unit { get; set; }

        public Guid? VariableDefId { get; set; }

        public virtual double BaseValue { get; set; }

        /// <summary>
        /// When a discrete state is created without explicit variable states, the state service
        /// reads variables by this id and gives each one a zero-valued variable state.
        /// </summary>
        public virtual Guid? DiscreteSetId { get; set; }

        public virtual string Source { get; set; }

        public virtual string Identifier { get; set; }

        public Guid? SimulationCaseId { get; set; }

        /// <summary>
        /// Position of the variable in the set's grid, and whether it takes part; the discrete
        /// variable list filters on these.
        /// </summary>
        public virtual int Row { get; set; }

        public virtual int Column { get; set; }

        public virtual int IsActive { get; set; }

        /// <summary>
        /// Navigation to the owning set, bound to DiscreteSetId.
        /// </summary>
        [ForeignKey("DiscreteSetId")]
        public DiscreteSet DiscreteSet { get; set; }
    }
}
