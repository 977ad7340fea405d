/*
 * Carries a variable's editable fields for create or edit: names, physical and value types, a
 * Min–Max range with a base value, a rule, flags, and links to a definition, a scenario and a
 * project.
 */
using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace BelneLia.MultiCase.Application.Dtos
{
    public partial class CreateOrEditVariableDto : EntityDto<Guid?>
    {

        /// <summary>
        /// [Required] rejects a null, empty or whitespace-only Name during DataAnnotations
        /// validation.
        /// </summary>
        [Required]
        public string Name { get; set; }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public string PhysicalType { get; set; }

        public string ValueType { get; set; }

        /// <summary>
        /// Min, Max and BaseValue are non-nullable doubles, so each defaults to 0 when not set.
        /// </summary>
        public double Min { get; set; }

        public double Max { get; set; }

        public string Unit { get; set; }

        public double BaseValue { get; set; }

        public string RuleType { get; set; }

        public string RuleContent { get; set; }

        public string PathFromContainer { get; set; }

        public bool IsDependent { get; set; }

        public Guid? VariableDefId { get; set; }

        public string Source { get; set; }

        public bool Enable { get; set; }

        public Guid? ScenarioId { get; set; }

        public Guid? ProjectId { get; set; }

        public string Identifier { get; set; }
    }
}
