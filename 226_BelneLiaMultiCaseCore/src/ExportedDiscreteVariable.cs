/*
 * Serializable shape of one discrete variable in an export: descriptive text, physical and value
 * types, the Min–Max range, unit, base value and source, linked by VariableDefId, plus its
 * DiscreteVariableState entities. The constructor sets nothing, so DiscreteVariableStates starts
 * null.
 */
using BelneLia.MultiCase.Core.DomainModels;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Core
{
    [ExcludeFromCodeCoverage]
    public class ExportedDiscreteVariable
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public string PhysicalType { get; set; }
        public string ValueType { get; set; }
        public double Min { get; set; }
        public double Max { get; set; }
        public string Unit { get; set; }
        public Guid VariableDefId { get; set; }
        public double BaseValue { get; set; }
        public string Source { get; set; }
        public List<DiscreteVariableState> DiscreteVariableStates { get; set; }

        public ExportedDiscreteVariable() { }
    }
}
