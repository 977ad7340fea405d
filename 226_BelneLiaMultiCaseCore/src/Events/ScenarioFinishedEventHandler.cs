/*
 * Event payload and handler pair that record the last finished scenario execution. The handler
 * keeps no queue: each event overwrites executionId and sets executed, so anyone polling these
 * properties sees only the latest one and must clear executed itself.
 */
using Abp.Dependency;
using Abp.Events.Bus;
using Abp.Events.Bus.Handlers;
using System;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Core.Events
{
    [ExcludeFromCodeCoverage]
    public class ScenarioFinishedEventData : EventData
    {
        public Guid ScenarioExecutionId { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class ScenarioFinishedEventHandler : IEventHandler<ScenarioFinishedEventData>, ITransientDependency
    {
        public bool executed { get; set; }
        public Guid executionId { get; set; }

        public void HandleEvent(ScenarioFinishedEventData finishedEventData)
        {
            executionId = finishedEventData.ScenarioExecutionId;
            executed = true;
        }
    }
}
