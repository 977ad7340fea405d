/*
 * Serializable shape of one scenario in an export: its run counters and status alongside its
 * Variable entities, discrete sets and SubScenario entities. The counters, status and type are
 * virtual, so subclasses may override them. All three lists are created in the constructor, so a
 * scenario with nothing added serializes empty arrays.
 */
using BelneLia.MultiCase.Core.DomainModels;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Core
{
    [ExcludeFromCodeCoverage]
    public class ExportedScenario
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Equipment { get; set; }
        public string Algorithm { get; set; }
        public int SampleNumber { get; set; }
        public virtual int TotalRun { get; set; }
        public virtual int CompleteRun { get; set; }
        public virtual int FailedRun { get; set; }
        public virtual string Status { get; set; }
        public virtual string ScenarioType { get; set; }
        public List<Variable> Variables { get; set; }
        public List<ExportedDiscreteSet> DiscreteSets { get; set; }
        public List<SubScenario> SubScenarios { get; set; }

        public ExportedScenario()
        {
            Variables = new List<Variable>();
            DiscreteSets = new List<ExportedDiscreteSet>();
            SubScenarios = new List<SubScenario>();
        }
    }
}
