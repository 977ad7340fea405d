/*
 * One analysis inside an exported project: the owning project id, name, description and scenarios.
 * Scenarios starts empty, so a new instance serializes an empty list rather than null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Core
{
    [ExcludeFromCodeCoverage]
    public class ExportedAnalysis
    {
        public Guid ProjectId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public List<ExportedScenario> Scenarios { get; set; }

        public ExportedAnalysis()
        {
            Scenarios = new List<ExportedScenario>();
        }
    }
}
