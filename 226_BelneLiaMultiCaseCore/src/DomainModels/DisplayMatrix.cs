/*
 * Maps a named, tenant-scoped row of the DisplayMatrix table that holds a widget id, a colour
 * configuration string and an optional link to a Scenario; DisplayConstraint rows point here
 * through DisplayMatrixId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("DisplayMatrix")]
    public class DisplayMatrix : Entity<Guid>, IMayHaveTenant
    {
        public int? TenantId { get; set; }

        [Required]
        public virtual string Name { get; set; }

        public virtual string WidgetId { get; set; }
        
        public virtual string ConfigurationColors { get; set; }
        
        public virtual Guid? ScenarioId { get; set; }
        
        [ForeignKey("ScenarioId")]
        public Scenario Scenario { get; set; }

        
    }
}
