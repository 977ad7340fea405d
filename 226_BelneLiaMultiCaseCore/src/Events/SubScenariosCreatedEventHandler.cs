/*
 * Runs the created sub-scenarios one after another. The handler creates its own finished and
 * stopped handler instances and registers them on eventBus for the length of the batch. It starts
 * each sub-scenario through ISimServiceManager, then polls those instances until that sub-scenario
 * reports finished or a stop arrives for the parent scenario. At the end it disposes both
 * registrations.
 */
using Abp.Dependency;
using Abp.Events.Bus;
using Abp.Events.Bus.Handlers;
using BelneLia.MultiCase.SimulationService;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.Events
{
    [ExcludeFromCodeCoverage]
    public class SubScenariosCreatedEventData : EventData
    {
        public List<Guid> SubScenarioExecutionIds { get; set; }
        public Guid ScenarioId { get; set; }
        public int maxParallel { get; set; }
        public string serviceURL { get; set; }

    }

    [ExcludeFromCodeCoverage]
    public class SubScenariosCreatedEventHandler : IEventHandler<SubScenariosCreatedEventData>, ITransientDependency
    {
        public IEventBus eventBus { get; set; }
        private readonly ISimServiceManager _simServiceManager;

        public SubScenariosCreatedEventHandler(ISimServiceManager simServiceManager)
        {
            // eventBus starts as NullEventBus.Instance and is a public settable property, so the
            // local handlers only see events once a real bus has been assigned.
            eventBus = NullEventBus.Instance;
            _simServiceManager = simServiceManager;
        }

        public async void HandleEvent(SubScenariosCreatedEventData subScenariosCreatedEventData)
        {
            ScenarioFinishedEventHandler finishedEventHandler = new ScenarioFinishedEventHandler();
            ScenarioStoppedEventHandler stoppedEventHandler = new ScenarioStoppedEventHandler();

            var finishedRegistration = eventBus.Register(finishedEventHandler);
            var stoppedRegistration = eventBus.Register(stoppedEventHandler);

            if (subScenariosCreatedEventData.SubScenarioExecutionIds != null && subScenariosCreatedEventData.SubScenarioExecutionIds.Count > 0)
            {
                foreach (var subScenarioId in subScenariosCreatedEventData.SubScenarioExecutionIds)
                {
                    // Once a stop has been recorded for the parent ScenarioId, every remaining
                    // sub-scenario is skipped without being started.
                    if (stoppedEventHandler.scenarioId != subScenariosCreatedEventData.ScenarioId || !stoppedEventHandler.stopped)
                    {
                        try
                        {
                            await _simServiceManager.ExecuteScenario(subScenarioId, subScenariosCreatedEventData.maxParallel, subScenariosCreatedEventData.serviceURL);
                        }
                        catch (Exception)
                        {
                            // A failed start skips the wait for that sub-scenario and moves on to
                            // the next one.
                            continue;
                        }
                        // Waits for a finished event carrying this exact sub-scenario id; a
                        // finished event for another id sets executed but keeps the loop spinning.
                        while (!(finishedEventHandler.executed && finishedEventHandler.executionId == subScenarioId))
                        {
                            if (stoppedEventHandler.scenarioId == subScenariosCreatedEventData.ScenarioId && stoppedEventHandler.stopped)
                            {
                                break;
                            }
                            await Task.Yield();
                        }
                        // Clears the flag so that this finish cannot satisfy the next
                        // sub-scenario's wait.
                        finishedEventHandler.executed = false;
                    }
                }
            }

            finishedRegistration.Dispose();
            stoppedRegistration.Dispose();

        }

    }
}
