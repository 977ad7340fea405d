/*
 * Project entity with audit fields from its base class; Name is required and every other property
 * is stored as given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Auditing;
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;

namespace BelneLia.MultiCase.Core.DomainModels
{
    /// <summary>
    /// The entity maps to the Projects table explicitly instead of a name taken from the class.
    /// </summary>
    [Table("Projects")]
    public class Project:AuditedEntity<Guid>
    {
        public int UserId { get; set; }
        [Required] public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual DateTime ReferencedDate { get; set; }

        public virtual ProjectModelType ProjectType { get; set; }

        public virtual string Status { get; set; }

        public virtual int DefaultBaseCaseIndex { get; set; }

        public virtual string ServiceUrl { get; set; }
        public virtual string BaseCaseNames { get; set; }
    }
}
