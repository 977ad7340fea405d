/*
 * Rule row in the CalculationRules table, optionally tied to one Variable. It carries a rule type,
 * content text, an Order number, two descriptions and a constraint error message.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("CalculationRules")]
    public class CalculationRule: Entity<Guid>, IMayHaveTenant
    {
        public int? TenantId { get; set; }
        public virtual string Description { get; set; }
        public virtual string RuleType { get; set; }
        public virtual string RuleContent { get; set; }
        public virtual Guid? VariableId { get; set; }
        [ForeignKey("VariableId")]
        public Variable Variable { get; set; }

        public virtual int Order { get; set; }

        public virtual string RuleDescription { get; set; }

        public virtual string ConstraintErrorMessage { get; set; }
    }
}
