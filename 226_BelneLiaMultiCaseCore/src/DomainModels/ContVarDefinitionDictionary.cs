/*
 * Database entity stored in the ContVarDefinitionDictionary table: it extends
 * VarDefinitionDictionary, links to exactly one Variable through the required VariableId, and may
 * belong to a tenant.
 */
using Abp.Domain.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("ContVarDefinitionDictionary")]
    public class ContVarDefinitionDictionary : VarDefinitionDictionary, IMayHaveTenant
    {
        //Navigation Properties

        [Required]
        public Guid? VariableId { get; set; }
        [ForeignKey("VariableId")]
        public Variable variable { get; set; }
        public ContVarDefinitionDictionary() { }
    }
}
