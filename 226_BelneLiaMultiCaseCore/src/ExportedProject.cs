/*
 * Root object of a project export. SaveFile serializes it to JSON inside the .mcz archive, and
 * OpenFile reads it back, pointing each BaseSimCases entry at the extracted BaseCases folder. The
 * constructor creates all three lists, so an export built in code holds no null lists.
 */
using BelneLia.MultiCase.Core.DomainModels;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Core
{
    [ExcludeFromCodeCoverage]
    public class ExportedProject
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public List<SimCase> BaseSimCases { get; set; }
        public List<ExportedAnalysis> Analysis { get; set; }

        public ProjectModelType ProjectType { get; set; }
        public string ServiceUrl { get; set; }
        public string BaseCaseNames { get; set; }
        public int DefaultBaseCaseIndex { get; set; }
        public List<ExportedDiscreteSet> Variations { get; set; }

        public ExportedProject()
        {
            BaseSimCases = new List<SimCase>();
            Analysis = new List<ExportedAnalysis>();
            Variations = new List<ExportedDiscreteSet>();
        }
    }
}
