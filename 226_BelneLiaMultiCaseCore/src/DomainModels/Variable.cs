/*
 * Entity stored in table McVariables that describes one variable: its range, base value, unit,
 * category, input and output flags and an optional generating rule. It can be tied to a tenant, a
 * scenario and a project. GetRule turns the RuleType and RuleContent text pair into a typed rule
 * object.
 */
using Abp.Domain.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("McVariables")]
    public class Variable : Entity<Guid>, Abp.Domain.Entities.IMayHaveTenant
    {
		/// <summary>
		/// A null tenant means the row belongs to the host rather than to a tenant, as
		/// IMayHaveTenant defines.
		/// </summary>
		public int? TenantId { get ; set ; }
		[Required]
        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual string DisplayName { get; set; }

        public virtual string PhysicalType { get; set; }

        public virtual string ValueType { get; set; }

        public virtual double Min { get; set; }

        public virtual double Max { get; set; }

        public virtual string Unit { get; set; }

        public virtual double BaseValue { get; set; }

        public virtual string RuleType { get; set; }

        public virtual string RuleContent { get; set; }

        public virtual bool IsDependent { get; set; }
        public Guid? VariableDefId { get; set; }

        public virtual string Source { get; set; }

        public virtual string Identifier { get; set; }

        public virtual bool Enable { get; set; }

        public virtual Guid? ScenarioId { get; set; }

        /// <summary>
        /// Links the navigation to ScenarioId, and a null ScenarioId leaves the variable without a
        /// scenario. ProjectId below works the same way.
        /// </summary>
        [ForeignKey("ScenarioId")]
        public Scenario Scenario { get; set; }

        public virtual Guid? ProjectId { get; set; }

        [ForeignKey("ProjectId")]
        public Project Project { get; set; }
        public RuleContentBase GetRule()
        {
            // A null or empty RuleType gives null. The switch is case-sensitive, so only "Steps"
            // and "ROM" produce a rule, and any other value, such as "steps", returns null.
            if (!string.IsNullOrEmpty(RuleType))
            {
                switch(RuleType)
                {
                    case "Steps":
                        return JsonConvert.DeserializeObject<StepRule>(RuleContent);
                    case "ROM":
                        return JsonConvert.DeserializeObject<ROMRule>(RuleContent);
                    default:
                        return null;
                }
            }
            return null;
        }

        public virtual SimulationService.Models.VariableCategory Category { get; set; }

        public virtual bool IsInput { get; set; }

        public virtual bool IsOutput { get; set; }

        public virtual string NestingPath { get; set; }

        public virtual string Path { get; set; }

        public virtual string TransformType { get; set; }

        public virtual string UnitType { get; set; }
    }
}
