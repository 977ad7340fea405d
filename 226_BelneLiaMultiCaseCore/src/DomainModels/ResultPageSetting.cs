/*
 * Holds a named result-page display setting for a required scenario, stored in the
 * ResultPageSetting table, with a tenant id that may be empty.
 */
using Abp.Domain.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("ResultPageSetting")]
    public class ResultPageSetting : Entity<Guid>, IMayHaveTenant
    {
        public int? TenantId { get; set; }
        public virtual string Name { get; set; }
        [Required] public virtual Guid ScenarioId { get; set; }
        public virtual string DisplayContent { get; set; }
    }
}
