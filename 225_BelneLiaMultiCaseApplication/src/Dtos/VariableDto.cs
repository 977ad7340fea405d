/*
 * Read model of a variable with a non-null Guid id. It carries every editable field except
 * PathFromContainer, and adds transform type, unit type, nesting path and input/output flags.
 */
using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public partial class VariableDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public string PhysicalType { get; set; }

        public string ValueType { get; set; }

        public double Min { get; set; }

        public double Max { get; set; }

        public string Unit { get; set; }

        public double BaseValue { get; set; }

        public string RuleType { get; set; }

        public string RuleContent { get; set; }

        public bool IsDependent { get; set; }

        public Guid? VariableDefId { get; set; }

        public bool Enable { get; set; }

        public Guid? ScenarioId { get; set; }

        public Guid? ProjectId { get; set; }

        public string Identifier { get; set; }

        public string Source { get; set; }

        public string TransformType { get; set; }

        public string UnitType { get; set; }

        public string NestingPath { get; set; }

        /// <summary>
        /// IsInput and IsOutput are separate flags, so both can be true at once, or neither.
        /// </summary>
        public bool IsInput { get; set; }

        public bool IsOutput { get; set; }
    }
}
