/*
 * Serializable shape of one discrete state in an export, tied to its set by DiscreteSetId and
 * carrying FeedState entities and a FeedRunSimCase directly. FeedStates stays null until it is
 * assigned.
 */
using BelneLia.MultiCase.Core.DomainModels;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Core
{
    [ExcludeFromCodeCoverage]
    public class ExportedDiscreteState
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string RunNumberRange { get; set; }
        public Guid DiscreteSetId { get; set; }
        public List<FeedState> FeedStates { get; set; }
        public FeedRunSimCase RunSimCase { get; set; }
        public bool Enable { get; set; }

        public ExportedDiscreteState() { }
    }
}
