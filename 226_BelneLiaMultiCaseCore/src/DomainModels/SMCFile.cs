/*
 * Entity stored in the SMCFiles table: a required name with optional description and file path,
 * optionally tied to a Project through ProjectId and optionally scoped to a tenant.
 */
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("SMCFiles")]
    public class SMCFile : Entity<Guid>, IMayHaveTenant
    {
        public int? TenantId { set; get; }

        [Required]
        public virtual string Name { set; get; }


        public virtual string Description { set; get; }


        public virtual string SMCFileFilePath { set; get; }

        public virtual Guid? ProjectId { set; get; }

        [ForeignKey("ProjectId")]
        public Project Project { set; get; }

    }
}
