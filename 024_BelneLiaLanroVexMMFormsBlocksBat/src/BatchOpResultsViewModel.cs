using System;
using System.Windows;
using System.Windows.Threading;

using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Linq;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// The View Model for the Batch Operation Results Main View
    /// </summary>
    public class BatchOpResultsViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Report message number carrying the run status
        /// </summary>
        private const int RunStatusMessageNumber = 1005;
        /// <summary>
        /// Report message number of a completed simulation step
        /// </summary>
        private const int SimStepMessageNumber = 1373;
        /// <summary>
        /// Run status flag indicating the simulation was re-initialized
        /// </summary>
        private const int SimulationReinitializedFlag = 109;

        /// <summary>
        /// Invoked when the ViewModel is activated.
        /// </summary>
        protected override void OnViewChanged()
        {
           // Must be paired with the removal in OnViewClosed; each activation adds one more
           // handler.
           this.ResolvedCxsProvider.Case.Message += new EventHandler<CxsMessageEventArgs>(Case_Message);
           // add support for Global Unit Set
           this.UnityContainer.Resolve<IEventAggregator>()
               .GetEvent<AplusGlobalUnitSetChangedEvent>()
               .Subscribe(OnAplusGlobalUnitSetChangedEvent);
           base.OnViewChanged();
        }
        /// <summary>
        /// Invoked whenever the ViewModel is deactivated.
        /// </summary>
        public override void OnViewClosed()
        {
            // Case may already be gone at close time; the guard avoids a null reference while
            // unhooking.
            if (this.ResolvedCxsProvider != null && this.ResolvedCxsProvider.Case != null)
                this.ResolvedCxsProvider.Case.Message -= new EventHandler<CxsMessageEventArgs>(Case_Message);
            this.UnityContainer.Resolve<IEventAggregator>()
                .GetEvent<AplusGlobalUnitSetChangedEvent>()
                .Unsubscribe(OnAplusGlobalUnitSetChangedEvent);

            base.OnViewClosed();
        }
        /// <summary>
        /// The flag indicating if IsSimulating was called at least once
        /// </summary>
        private bool IsSimulatingWasSet
        {
            get;
            set;
        }

        /// <summary>
        /// the flag indicating if the simulation is running or not
        /// </summary>
        protected bool IsSimulating
        {
            get
            {
                // The first read takes the solver's live run state and caches it; later reads
                // return only the value set by messages.
                if (!IsSimulatingWasSet)
                    IsSimulating = (this.ResolvedCxsProvider.Case.Solver.RunState == CxsSolverRunState.CxsSolverRunStateBusy);
                return _IsSimulating;
            }
            private set
            {
                IsSimulatingWasSet = true;
                _IsSimulating = value;
            }
        }
        /// <summary>
        /// The Ui dispatcher
        /// </summary>
        public Dispatcher UIDispatcher
        {
            get
            {
                // Resolved lazily because View may not be set when the view model is built; stays
                // null until a MMTabPage view exists.
                if (_uiDispatcher == null)
                {
                    MMTabPage view = (this.View as MMTabPage);
                    if (view != null)
                        _uiDispatcher = view.Dispatcher;
                }
                return _uiDispatcher;
            }
        }
        /// <summary>
        /// Execute when a message is handled
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Case_Message(object sender, CxsMessageEventArgs e)
        {
            // Handlers may arrive on a solver thread; each branch runs the hook directly when
            // already on the UI thread or no dispatcher exists yet, and otherwise posts it with
            // BeginInvoke so hooks always run on the UI thread when one is known.
            foreach (CxsMessage message in e.Messages)
            {
                // Simulation has started
                if (message.MessageType == CxsMessageType.CxsMessageSolver)
                {
                    if (UIDispatcher == null || Dispatcher.CurrentDispatcher == UIDispatcher)
                    { 
                        IsSimulating = true;
                        OnSimulationRunStarted();
                    }
                    else
                    {
                        // BeginInvoke is asynchronous, so IsSimulating changes only when the
                        // queued action runs, keeping it in step with the hook call.
                        UIDispatcher.BeginInvoke((System.Action)(() =>
                        {
                            IsSimulating = true;
                            OnSimulationRunStarted();
                        }));
                    }
                }
                    // Simulation has paused
                else if (message.MessageType == CxsMessageType.CxsMessagePause)
                {
                    if (UIDispatcher == null || Dispatcher.CurrentDispatcher == UIDispatcher)
                    {
                        IsSimulating = false;
                        OnSimulationRunPaused();
                    }
                    else
                    {
                        UIDispatcher.BeginInvoke((System.Action)(() =>
                        {
                            IsSimulating = false;
                            OnSimulationRunPaused();
                        }));
                    }
                }
                    // Simulation was terminated due to an unrecoverable error;
                else if (message.MessageType == CxsMessageType.CxsMessageTerminate)
                {
                    if (UIDispatcher == null || Dispatcher.CurrentDispatcher == UIDispatcher)
                    {
                        IsSimulating = false;
                        OnSimulationRunFailed();
                    }
                    else
                    {
                        UIDispatcher.BeginInvoke((System.Action)(() =>
                        {
                            IsSimulating = false;
                            OnSimulationRunFailed();
                        }));
                    }
                }
                    // Simulation has completed
                else if (message.MessageType == CxsMessageType.CxsMessageComplete)
                {
                    if (UIDispatcher == null || Dispatcher.CurrentDispatcher == UIDispatcher)
                    { 
                        IsSimulating = false;
                        OnSimulationRunCompleted();
                    }
                    else
                    {
                        UIDispatcher.BeginInvoke((System.Action)(() =>
                        {
                            IsSimulating = false;
                            OnSimulationRunCompleted();
                        }));

                    }
                }
                    // Simulation has reinitialized or integraion step completed
                else if (message.MessageType == CxsMessageType.CxsMessageReport)
                {
                    switch ( message.Number)
                    {
                        case RunStatusMessageNumber:
                            // Only run status reports whose first data item equals the
                            // reinitialize flag are handled; other status values are ignored.
                            if (message.MessageDataCount > 0 && Convert.ToInt32( message.MessageData[0]) == SimulationReinitializedFlag)//("Simulation has been re-initialized.");
                            {
                                if (UIDispatcher == null || Dispatcher.CurrentDispatcher == UIDispatcher)
                                { 
                                    OnSimulationReinitialized();
                                }
                                else
                                {
                                    UIDispatcher.BeginInvoke((System.Action)(() =>
                                    {
                                        OnSimulationReinitialized();
                                    }));
                                }
                            }
                            break;
                        // Fires once per integration step, so overriding hooks run often during a
                        // run.
                        case SimStepMessageNumber://("Simstep: At simulation time "
                            if (UIDispatcher == null || Dispatcher.CurrentDispatcher == UIDispatcher)
                            { 
                                OnSimulationIntegrationStep();
                            }
                            else
                            {
                                UIDispatcher.BeginInvoke((System.Action)(() =>
                                {
                                    OnSimulationIntegrationStep();
                                }));
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Called when a Simulation has failed
        /// </summary>
        public virtual void OnSimulationRunFailed()
        {
        }
        /// <summary>
        /// Called when a simulation starts
        /// Note this is called from the UI thread Dispatcher
        /// </summary>
        public virtual void OnSimulationRunStarted()
        { 
        }
        /// <summary>
        /// called when a simulation run completes successfully
        /// </summary>
        public virtual void OnSimulationRunCompleted()
        {
        }
        /// <summary>
        /// called when the simulation is reinitialized
        /// </summary>
        public virtual void OnSimulationReinitialized()
        {
        }

        /// <summary>
        /// Called when the integator completes a step
        /// </summary>
        public virtual void OnSimulationIntegrationStep()
        {
        }
        /// <summary>
        /// Called when the simulation is paused
        /// </summary>
        public virtual void OnSimulationRunPaused()
        {
        }
        /// <summary>
        /// property to allow the save of the IsSimulating flag
        /// </summary>
        private bool _IsSimulating;
        /// <summary>
        /// the UI Dispatcher
        /// </summary>
        private Dispatcher _uiDispatcher;

         /// <summary>
         /// called when the global Unit Set changed
         /// </summary>
         /// <param name="e"></param>
         private void OnAplusGlobalUnitSetChangedEvent(AplusGlobalUnitSetChangedEventArgs e)
         {
             OnGlobalUnitSetChanged();
         }

         /// <summary>
         /// called when the global unit set has changed
         /// default implementation for results forms
         /// </summary>
         protected virtual void OnGlobalUnitSetChanged()
         {
         }

    }
}
