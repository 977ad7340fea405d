/*
 * Serializable shape of one discrete set in an export, holding its states and variables. The
 * constructor leaves both lists null until they are assigned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Core
{
    [ExcludeFromCodeCoverage]
    public class ExportedDiscreteSet
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int NumOfStates { get; set; }
        public List<ExportedDiscreteState> DiscreteStates { get; set; }
        public List<ExportedDiscreteVariable> DiscreteVariables { get; set; }
        public bool Enable { get; set; }

        public ExportedDiscreteSet() { }
    }
}
