/*
 * Entity in the VarDefinitionDictionary table linking a local SimCase to a variable definition id,
 * optionally tenant-scoped.
 */
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("VarDefinitionDictionary")]
    public class VarDefinitionDictionary : Entity<Guid>, IMayHaveTenant
    {
        public int? TenantId { set; get; }

        public Guid? VariableDefId { set; get; }

        public Guid SimCaseId { set; get; }

        /// <summary>
        /// Filled from the case's SimulationCaseId, whereas SimCaseId holds the SimCase row key.
        /// </summary>
        public Guid SimCaseIdFromDb { set; get; }

        [ForeignKey("SimCaseId")]
        public SimCase simCase { set; get; }
    }
}
