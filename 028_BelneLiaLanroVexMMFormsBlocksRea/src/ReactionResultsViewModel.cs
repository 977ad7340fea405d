/*
 * Turns simulation messages from the resolved case into virtual hook calls that subclasses
 * override to react to runs starting, pausing, failing, completing, reinitializing or stepping.
 * The view model subscribes to the case's Message event when its view changes and unsubscribes
 * when the view closes. Each message is classified in Case_Message, which sets IsSimulating for
 * the run-state messages and then calls the matching hook. Hooks run on the view's dispatcher
 * thread, either directly or through a queued BeginInvoke.
 */
using System;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor
{
    using System.Windows.Threading;

    using BelneLia.CydaRa;

    /// <summary>
    /// Tab-page view model whose hooks all default to empty bodies, so a subclass overrides only
    /// the events it needs.
    /// </summary>
    public class ReactionResultsViewModel : MMTabPageViewModel
    {
        #region members

        /// <summary>
        /// Holds the view's dispatcher once it is found, so the View cast in UIDispatcher is not
        /// repeated for every message.
        /// </summary>
        private Dispatcher _uiDispatcher;

        #endregion

        #region interface impl

        protected override void OnViewChanged()
        {
            // Attaches the handler before the base class handles the view change; OnViewClosed
            // detaches the same handler.
            ResolvedCxsProvider.Case.Message += Case_Message;
            base.OnViewChanged();
        }

        /// <summary>
        ///     called by the view when the view is closed
        /// </summary>
        public override void OnViewClosed()
        {
            // Both provider and case are checked because either may be null by the time the view
            // closes, and dereferencing them would throw.
            if (ResolvedCxsProvider != null && ResolvedCxsProvider.Case != null)
            {
                ResolvedCxsProvider.Case.Message -= Case_Message;
            }
            base.OnViewClosed();
        }

        /// <summary>
        /// returns true if the simulation is running
        /// </summary>
        public bool IsSimulating { get; private set; }

        /// <summary>
        /// Stays null until View is an MMTabPage; the first successful lookup is cached and
        /// returned from then on, even if View later changes.
        /// </summary>
        public Dispatcher UIDispatcher
        {
            get
            {
                if (_uiDispatcher == null)
                {
                    var mmControlsView = View as MMTabPage;
                    if (mmControlsView != null)
                    {
                        _uiDispatcher = mmControlsView.Dispatcher;
                    }
                }
                return _uiDispatcher;
            }
        }

        /// <summary>
        /// Handles every message in the batch in order, so one event can fire several hooks, for
        /// example a start followed by an integration step. Message types not matched below are
        /// ignored.
        /// </summary>
        void Case_Message(object sender, CxsMessageEventArgs e)
        {
            foreach (var item in e.Messages)
            {
                if (item.MessageType == CxsMessageType.SimulationRunStarted)
                {
                    // With no dispatcher, or when already on the UI thread, the property and hook
                    // run inline; otherwise they are marshalled to the UI thread.
                    if (UIDispatcher == null || Dispatcher.CurrentDispatcher == UIDispatcher)
                    {
                        this.IsSimulating = true;
                        this.OnSimulationRunStarted();
                    }
                    else
                    {
                        // BeginInvoke only queues the work, so IsSimulating is still unchanged
                        // when this handler returns, and queued hooks run in the order they were
                        // queued.
                        UIDispatcher.BeginInvoke(
                            (Action)(() => { 
                                this.IsSimulating = true;
                                this.OnSimulationRunStarted(); }));
                    }
                }
                else if (item.MessageType == CxsMessageType.SimulationRunPaused)
                {
                    if (this.UIDispatcher == null || Dispatcher.CurrentDispatcher == UIDispatcher)
                    {
                        // Pausing clears IsSimulating just as failure and completion do, so the
                        // flag alone does not tell a pause apart from the end of a run.
                        this.IsSimulating = false;
                        this.OnSimulationRunPaused();
                    }
                    else
                    {
                        UIDispatcher.BeginInvoke(
                            (Action)(() =>
                            {
                                this.IsSimulating = false;
                                this.OnSimulationRunPaused();
                            }));
                    }
                }
                else if (item.MessageType == CxsMessageType.SimulationRunFailed)
                {
                    if (this.UIDispatcher == null || Dispatcher.CurrentDispatcher == UIDispatcher)
                    {
                        this.IsSimulating = false;
                        this.OnSimulationRunFailed();
                    }
                    else
                    {
                        UIDispatcher.BeginInvoke(
                            (Action)(() =>
                            {
                                this.IsSimulating = false;
                                this.OnSimulationRunFailed();
                            }));
                    }
                }
                else if (item.MessageType == CxsMessageType.SimulationRunCompleted)
                {
                    if (this.UIDispatcher == null || Dispatcher.CurrentDispatcher == UIDispatcher)
                    {
                        this.IsSimulating = false;
                        this.OnSimulationRunCompleted();
                    }
                    else
                    {
                        UIDispatcher.BeginInvoke(
                            (Action)(() =>
                            {
                                this.IsSimulating = false;
                                this.OnSimulationRunCompleted();
                            }));
                    }
                }
                else if (item.MessageType == CxsMessageType.ComplexMessage)
                {
                    // Complex messages are told apart by Number; any number other than the two
                    // below does nothing.
                    switch (item.Number)
                    {
                        //reinit
                        case 1005:
                            // The count check keeps an empty MessageData from being indexed; the
                            // hook fires only when the first data item converts to 109, so a 1005
                            // message carrying any other value is dropped.
                            if (item.MessageDataCount > 0 &&
                                Convert.ToInt32(item.MessageData[0]) == 109)
                            {
                                if (this.UIDispatcher == null || Dispatcher.CurrentDispatcher == UIDispatcher)
                                {
                                    // IsSimulating is left as it is here, unlike the run-state
                                    // branches above.
                                    this.OnSimulationReinitialized();
                                }
                                else
                                {
                                    UIDispatcher.BeginInvoke(
                                        (Action)(() =>
                                        {
                                            this.OnSimulationReinitialized();
                                        }));
                                }
                            }

                            break;
                        case 1373:
                            // Every 1373 message raises the step hook without checking its data,
                            // so this hook can be called very often during a run.
                            if (this.UIDispatcher == null || Dispatcher.CurrentDispatcher == UIDispatcher)
                            {
                                this.OnSimulationIntegrationStep();
                            }
                            else
                            {
                                UIDispatcher.BeginInvoke(
                                    (Action)(() =>
                                    {
                                        this.OnSimulationIntegrationStep();
                                    }));
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// called when the simulation run has failed
        /// </summary>
        public virtual void OnSimulationRunFailed()
        {}

        /// <summary>
        /// called when the simulation run has started
        /// </summary>
        public virtual void OnSimulationRunStarted()
        {}

        /// <summary>
        /// called after the simulation run has completed successfully
        /// </summary>
        public virtual void OnSimulationRunCompleted()
        {}

        /// <summary>
        /// called when the simulation has been reset to uninitialized
        /// </summary>
        public virtual void OnSimulationReinitialized()
        {}

        /// <summary>
        /// called when simulator integrates dynamically for an integration step
        /// </summary>
        public virtual void OnSimulationIntegrationStep()
        {}

        /// <summary>
        /// called when the simulation run has paused
        /// </summary>
        public virtual void OnSimulationRunPaused()
        {}

        #endregion
    }

}
