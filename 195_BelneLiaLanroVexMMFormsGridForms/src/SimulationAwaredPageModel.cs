/*
 * Base page model that ties a tab page to simulation activity. When its Unity container changes it
 * subscribes to five simulation events through the event aggregator, and on close it unsubscribes
 * them; the handlers are empty virtual hooks for subclasses. Each data update hands a private
 * SimulationNotifier the container, main node and active case, so case messages reach
 * OnUpdateDataRequiredByHappLS. The main node is fetched lazily from the case and cached.
 */
using System;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.GridForms
{
    public abstract class SimulationAwaredPageModel : MMTabPageViewModel
    {
        private readonly SimulationNotifier _notifier = new SimulationNotifier();
        private IHNode _mainNode;
        

        public IHNode MainNode
        {
            get
            {
                // Fetched by invoking the "HappNode" custom action with the expanded "@main" path;
                // only a non-null IHNode result is cached, so a failed lookup is retried on the
                // next read.
                if (_mainNode == null && ResolvedCxsProvider != null)
                {
                    var path = ExpandDataPath("@main");
                    _mainNode = ResolvedCxsProvider.Case.InvokeAction("Top.appModelV8.Custom Actions",
                                                                     "HappNode", new object[] { path }) as IHNode;
                }
                return _mainNode;
            }
        }

        protected SimulationAwaredPageModel()
        {
        }

        protected override void OnUnityContainerChanged()
        {
            // Without a container or a resolvable aggregator, no subscription happens and the page
            // gets no simulation hooks.
            var aggregator = UnityContainer != null ? UnityContainer.TryResolve<IEventAggregator>() : null;
            if (aggregator != null)
            {
                SubscribeSimulationEvents(aggregator);
            }
            base.OnUnityContainerChanged();
        }

        private void SubscribeSimulationEvents(IEventAggregator aggregator)
        {            
            aggregator.GetEvent<SimulationRunStartedEvent>().Subscribe(OnSimulationRunStartedEvent);
            aggregator.GetEvent<SimulationReinitializedEvent>().Subscribe(OnSimulationReinitializedEvent);
            aggregator.GetEvent<SimulationIntegrationStepEvent>().Subscribe(OnSimulationIntegrationStepEvent);
            aggregator.GetEvent<SimulationRunCompletedEvent>().Subscribe(OnSimulationRunCompletedEvent);
            aggregator.GetEvent<SimulationRunFailedEvent>().Subscribe(OnSimulationRunFailedEvent);
        }

        private void UnsubscribeSimulationEvents(IEventAggregator aggregator)
        {
            aggregator.GetEvent<SimulationRunStartedEvent>().Unsubscribe(OnSimulationRunStartedEvent);
            aggregator.GetEvent<SimulationReinitializedEvent>().Unsubscribe(OnSimulationReinitializedEvent);
            aggregator.GetEvent<SimulationIntegrationStepEvent>().Unsubscribe(OnSimulationIntegrationStepEvent);
            aggregator.GetEvent<SimulationRunCompletedEvent>().Unsubscribe(OnSimulationRunCompletedEvent);
            aggregator.GetEvent<SimulationRunFailedEvent>().Unsubscribe(OnSimulationRunFailedEvent);
        }

        protected virtual void OnSimulationRunStartedEvent(SimulationRunStartedEventArgs e)
        {
        }

        protected virtual void OnSimulationReinitializedEvent(SimulationReinitializedEventArgs e)
        {
        }

        protected virtual void OnSimulationIntegrationStepEvent(SimulationIntegrationStepEventArgs e)
        {
        }

        protected virtual void OnSimulationRunCompletedEvent(SimulationRunCompletedEventArgs e)
        {
        }

        protected virtual void OnSimulationRunFailedEvent(SimulationRunFailedEventArgs e)
        {
        }

        protected override void OnUpdateData()
        {
            // The lambda drops the UpdateOption, so every notifier request reaches the same hook.
            // Reassigning the same main node or case on later updates does nothing, because the
            // notifier's setters ignore unchanged values.
            _notifier.UpdateDataRequiredByHappLSAction = (x => OnUpdateDataRequiredByHappLS());
            _notifier.UnityContainer = ResolvedCxsProvider.UnityContainer;
            _notifier.MainNode = MainNode;
            _notifier.ActiveCase = ResolvedCxsProvider.Case;
            base.OnUpdateData();
        }

        public override void OnViewClosed()
        {
            // Resolves the aggregator again rather than keeping one, then also detaches the
            // notifier before the base close runs.
            var aggregator = UnityContainer != null ? UnityContainer.TryResolve<IEventAggregator>() : null;
            if (aggregator != null)
            {
                UnsubscribeSimulationEvents(aggregator);
            }
            _notifier.UnsubscribeEvents();
            base.OnViewClosed();
        }
       

        /// <summary>
        /// Called from the notifier's posted callback, at most once per flushed batch of queued
        /// requests.
        /// </summary>
        protected virtual void OnUpdateDataRequiredByHappLS()
        {
        }
    }
}
