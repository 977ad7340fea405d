using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace BelneLia.MultiCase.Core.DomainModels
{
    /// <summary>
    /// Maps to the "SimulationObject" table; like SimCase it may be host-owned when TenantId is
    /// null.
    /// </summary>
    [Table("SimulationObject")]
    /// <summary>
    /// SimulationObject class for representing the entity of node types.
    /// </summary>
    public class SimulationObject : Entity<Guid>, IMayHaveTenant
    {
        /// <summary>
        /// Null means the object belongs to the host; ABP filters rows by the current tenant.
        /// </summary>
        public int? TenantId { get; set; }

        /// <summary>
        /// Required makes Name non-nullable in the schema.
        /// </summary>
        [Required]
        /// <summary>
        /// Gets or sets the name of object.
        /// <summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets object description.
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Gets or sets the Id of object.
        /// <summary>
        public virtual Guid ObjectId { get; set; }

        /// <summary>
        /// Gets or sets the parent Id of object.
        /// <summary>
        public virtual Guid ParentId { get; set; }

        /// <summary>
        /// Gets or sets the node type of object.
        /// <summary>
        public virtual string NodeType { get; set; }

        /// <summary>
        /// Gets or sets the scenario Id.
        /// <summary>
        public virtual Guid? ScenarioId { get; set; }

        /// <summary>
        /// Gets or sets the foreign key ref for Scenario.
        /// <summary>
        [ForeignKey("ScenarioId")]
        public Scenario Scenario { get; set; }

        /// <summary>
        /// Where the object sits in the simulation and on the flowsheet drawing.
        /// </summary>
        public virtual Guid SimulationObjectId { get; set; }

        public virtual string Type { get; set; }

        public virtual double PositionLeft { get; set; }

        public virtual double PositionTop { get; set; }

        public virtual double Height { get; set; }

        public virtual double Width { get; set; }

        public virtual Guid? ProjectId { get; set; }
    }
}
