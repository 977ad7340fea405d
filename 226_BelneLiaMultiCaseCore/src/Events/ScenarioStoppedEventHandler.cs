/*
 * Event payload and handler pair that record a stop request. Each event overwrites scenarioId with
 * the payload's ScenarioExecutionId and sets stopped to true. Nothing here resets stopped, so once
 * set it stays set for that handler instance.
 */
using Abp.Dependency;
using Abp.Events.Bus;
using Abp.Events.Bus.Handlers;
using System;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Core.Events
{
    [ExcludeFromCodeCoverage]
    public class ScenarioStoppedEventData : EventData
    {
        public Guid ScenarioExecutionId { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class ScenarioStoppedEventHandler : IEventHandler<ScenarioStoppedEventData>, ITransientDependency
    {
        public bool stopped { get; set; }
        public Guid scenarioId { get; set; }

        public void HandleEvent(ScenarioStoppedEventData scenarioStoppedEventData)
        {
            scenarioId = scenarioStoppedEventData.ScenarioExecutionId;
            stopped = true;
        }
    }
}
