using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Auditing;
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;

namespace BelneLia.MultiCase.Core.DomainModels
{
    /// <summary>
    /// Maps to the "SimCases" table; TenantId is nullable through IMayHaveTenant, so a case may
    /// belong to the host rather than a tenant.
    /// </summary>
    [Table("SimCases")]
    /// <summary>
    /// DomainModel class for SimCase entity.
    /// </summary>
    public class SimCase : Entity<Guid>, IMayHaveTenant
    {
        /// <summary>
        /// Null means host-owned; ABP's tenant filter hides rows of other tenants from repository
        /// queries.
        /// </summary>
        public int? TenantId { get; set; }

        /// <summary>
        /// Required makes Name non-nullable in the schema, and GetSimulationCaseId looks cases up
        /// by Name together with ProjectId.
        /// </summary>
        [Required]
        /// <summary>
        /// Name of simulation case.
        /// <summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Description of simulation case.
        /// <summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Type of simulation case.
        /// <summary>
        public virtual string SimCaseType { get; set; }

        /// <summary>
        /// File path of simulation case.
        /// <summary>
        public virtual string SimCaseFilePath { get; set; }

        /// <summary>
        /// Gets or sets simulation case id for the simulation case in LanroVex.
        /// <summary>
        public virtual Guid? SimulationCaseId { get; set; }

        /// <summary>
        /// Project Id as foreign key.
        /// </summary>
        public virtual Guid? ProjectId { get; set; }
        /// <summary>
        /// Project the simulation case belongs to.
        /// </summary>
        [ForeignKey("ProjectId")]
        public Project Project{ get; set; }
    }
}
