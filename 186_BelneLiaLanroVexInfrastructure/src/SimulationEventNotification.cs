/*
 * Turns simulation messages from the active case into event-aggregator events for the GUI.
 * RegisterApplication stores the app and Unity container, builds an InternalSimulationNotifier
 * whose callbacks point at the private publish methods, and listens for active-document changes.
 * On each document change the notifier is given the document's case and the root IHapp. The case's
 * Message events are then either mapped to run-state callbacks or merged into one data-update
 * request per UI dispatch. Every callback ends in PublishRoutedEvent, which publishes a fresh args
 * object directly or through the GUI dispatcher. All state is static, so one registered
 * application is served at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Infrastructure.Events;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.LanroVex.Infrastructure
{
    public static partial class SimulationEventNotification
    {
        /// <summary>
        /// Set by RegisterApplication; ShouldSuppressEvents in the nested notifier reads it
        /// directly, and the notifier only exists after registration has assigned it.
        /// </summary>
        private static ITormedorApplication _app;
        /// <summary>
        /// Container kept for the lazy EventAggregator lookup and for resolving the root IHapp on
        /// each document change.
        /// </summary>
        private static IUnityContainer _unityContainer;

        /// <summary>
        /// Replaced on every RegisterApplication call; the previous instance is detached first so
        /// it stops hearing its case's Message event.
        /// </summary>
        private static InternalSimulationNotifier _SimulationNotifier;
        /// <summary>
        /// Cache filled on the first successful UIDispatcher read; once set it is returned as is,
        /// without rechecking the active window.
        /// </summary>
        private static System.Windows.Threading.Dispatcher _uiDispatcher;
        /// <summary>
        /// Cache for EventAggregator; stays null while the container cannot supply an aggregator.
        /// </summary>
        private static IEventAggregator _eventAggregator;

        /// <summary>
        /// Return the UI thread of the LanroVex GUI
        /// In some case as the app/shell is not ready, thie property may return null.
        /// The user need to handle the null case.
        /// </summary>
        public static System.Windows.Threading.Dispatcher UIDispatcher
        {
            get
            {
                // The lookup fails softly: a non-shell app, no active window or an active window
                // that is not a Window all leave the cache null, and the lookup is tried again on
                // the next read.
                if (_uiDispatcher == null)
                {
                    var shell = _app as BelneLia.Visualisation.CommonShell.IShellApplication;
                    if (shell != null && shell.ActiveWindow != null)
                    {
                        var window = shell.ActiveWindow as System.Windows.Window;
                        if (window != null)
                        {
                            _uiDispatcher = window.Dispatcher;
                        }
                    }
                }

                return _uiDispatcher;
            }
        }

        /// <summary>
        /// Resolved on first read rather than at registration, so an aggregator registered later is
        /// still found; TryResolve gives null instead of throwing, and a null result is retried on
        /// later reads.
        /// </summary>
        public static Microsoft.Practices.Composite.Events.IEventAggregator EventAggregator
        {
            get
            {
                if (_eventAggregator == null && _unityContainer != null)
                {
                    _eventAggregator = Microsoft.Practices.Composite.UnityExtensions.UnityContainerHelper.TryResolve<Microsoft.Practices.Composite.Events.IEventAggregator>(_unityContainer);
                }

                return _eventAggregator;
            }
        }


        /// <summary>
        /// Publishing needs the container and notifier set up here, so nothing is published before
        /// this runs; the argument checks come before any state is touched.
        /// </summary>
        public static void RegisterApplication(ITormedorApplication app, IUnityContainer unityContainer)
        {
            if (app == null)
            {
                throw new ArgumentNullException("app");
            }

            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
                   
            _app = app;
            _unityContainer = unityContainer;

            // UpdateSimulationNotifier with nulls sets the old notifier's Happ and ActiveCase to
            // null, which runs their change handlers and removes the cxsCase_Message subscription,
            // and it also drops the container and two of the callbacks.
            var oldNotifier = _SimulationNotifier;
            if (oldNotifier != null)
            {
                oldNotifier.UnsubscribeEvents();
                UpdateSimulationNotifier(oldNotifier, null, null, null, null, null);
            }

            // The new notifier starts with no case and no Happ; app_ActiveDocumentChanged supplies
            // both when the app reports a document change.
            _SimulationNotifier = new InternalSimulationNotifier
            {
                UnityContainer = unityContainer,
                SimulationReinitializedAction = OnSimulationReinitialized,
                SimulationRunStartedAction = OnSimulationRunStarted,
                SimulationRunPausedAction = OnSimulationRunPaused,
                SimulationRunFailedAction = OnSimulationRunFailed,
                SimulationRunCompletedAction = OnSimulationRunCompleted,
                SimulationObjectSolvingAction = OnSimulationObjectSolving,
                SimulationIntegrationStepAction = OnSimulationIntegrationStep,
                UpdateDataRequiredByHappLSAction = OnUpdateDataRequiredByHappLS
            };
            app.ActiveDocumentChanged += app_ActiveDocumentChanged;
        }

        /// <summary>
        /// UpdateHappForNotifier runs asynchronously at Loaded priority, so queued work of higher
        /// priority, such as Render and DataBind items, finishes first.
        /// </summary>
        private static void app_ActiveDocumentChanged(object sender, EventArgs e)
        {
            // Reason of using Dispatcher here:
            // After page switch (for example Maintain tab --> Home tab), the Happ is not refreshed
            // because the Happ var and ActiveDocument var are not refreshed at the same time on some cases.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(UpdateHappForNotifier),
                DispatcherPriority.Loaded);
        }

        /// <summary>
        /// Gives the current notifier the active document's case and the container's root IHapp. A
        /// missing app, container, notifier or document makes it a no-op, and the notifier keeps
        /// its earlier case and Happ.
        /// </summary>
        private static void UpdateHappForNotifier()
        {
            if (_app == null ||
                _unityContainer == null ||
                _SimulationNotifier == null ||
                _app.ActiveDocument == null)
            {
                return;
            }

            try
            {
                InternalSimulationNotifier target = _SimulationNotifier;
                // Assigning the case moves the Message subscription from the previous case to this
                // one through OnActiveCaseChanged; assigning the same case again changes nothing.
                target.ActiveCase = _app.ActiveDocument.Case;
                // The root object is registered by name under type object, so it is fetched that
                // way and cast; a result that is not an IHapp leaves the previous Happ in place.
                var happ = _unityContainer.Resolve(typeof(object), "RootApplicationObject") as IHapp;
                if (happ != null)
                {
                    target.Happ = happ;
                }
            }
            catch (Exception)
            {

            }
        }

        #region Simulation Events Publish

        /// <summary>
        /// RegisterApplication wires each handler below into the notifier; each handler only
        /// chooses the event type and the args type to publish.
        /// </summary>
        private static void OnSimulationReinitialized()
        {
            PublishRoutedEvent<SimulationReinitializedEvent, SimulationReinitializedEventArgs>();
        }

        private static void OnSimulationRunStarted()
        {
            PublishRoutedEvent<SimulationRunStartedEvent, SimulationRunStartedEventArgs>();
        }

        private static void OnSimulationRunPaused()
        {
            PublishRoutedEvent<SimulationRunPausedEvent, SimulationRunPausedEventArgs>();
        }

        private static void OnSimulationRunCompleted()
        {
            PublishRoutedEvent<SimulationRunCompletedEvent, SimulationRunCompletedEventArgs>();
        }

        private static void OnSimulationRunFailed()
        {
            PublishRoutedEvent<SimulationRunFailedEvent, SimulationRunFailedEventArgs>();
        }

        /// <summary>
        /// The option is not forwarded: ResetPointsAndClearCache, ClearCache and None all publish
        /// the same SimulationStatusChangedEvent with default args.
        /// </summary>
        private static void OnUpdateDataRequiredByHappLS(UpdateOption option)
        {
            PublishRoutedEvent<SimulationStatusChangedEvent, SimulationStatusChangedEventArgs>();
        }

        private static void OnSimulationObjectSolving()
        {
            PublishRoutedEvent<SimulationObjectSolvingEvent, SimulationObjectSolvingEventArgs>();
        }

        private static void OnSimulationIntegrationStep()
        {
            PublishRoutedEvent<SimulationIntegrationStepEvent, SimulationIntegrationStepEventArgs>();
        }

        /// <summary>
        /// Publishes event E with a newly constructed T, so subscribers learn nothing beyond the
        /// event type. When there is no aggregator, the notification is dropped.
        /// </summary>
        private static void PublishRoutedEvent<E, T>()
            where E : SimulationEventBase<T> where T:new()
        {
            if (EventAggregator == null)
            {
                return;
            }

            // On the GUI thread, or when no GUI dispatcher has been found, publishing is
            // synchronous and a subscriber exception reaches the caller. From another thread the
            // publish is queued at Normal priority on the GUI dispatcher, and exceptions are
            // logged instead.
            if (UIDispatcher == null || UIDispatcher == System.Windows.Threading.Dispatcher.CurrentDispatcher)
            {
                EventAggregator.GetEvent<E>().Publish(new T());
            }
            else
            {
                UIDispatcher.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        EventAggregator.GetEvent<E>().Publish(new T());
                    }
                    catch (Exception exception)
                    {
                        SystemEnvironment.Logger.Log(exception.ToString(), Category.Exception, Priority.Medium);
                    }
                }));
            }
        }
        
        #endregion

        /// <summary>
        /// Writes only the container, the reinitialize and update-data callbacks, Happ and
        /// ActiveCase; the run-state callbacks keep their values. Happ and ActiveCase are set
        /// through their properties, so their change handlers run.
        /// </summary>
        private static void UpdateSimulationNotifier(InternalSimulationNotifier notifier,
            IUnityContainer uc,
            IHapp happ,
            CxsCase activeCase,
            Action reinitializeAction,
            Action<UpdateOption> updateDataAction)
        {
            notifier.UnityContainer = uc;
            notifier.SimulationReinitializedAction = reinitializeAction;
            notifier.UpdateDataRequiredByHappLSAction = updateDataAction;
            notifier.Happ = happ;
            notifier.ActiveCase = activeCase;
        }

        /// <summary>
        /// Kinds of data update in rising strength: ResetPointsAndClearCache ranks above
        /// ClearCache, which ranks above None. The dispatched update reports only the strongest one
        /// queued.
        /// </summary>
        private enum UpdateOption
        {
            None,
            ClearCache,
            ResetPointsAndClearCache
        };

        private partial class InternalSimulationNotifier
        {
            /// <summary>
            /// Per-notifier cache of the shell window's dispatcher, separate from the outer class's
            /// cache; it is used for the merged update dispatch.
            /// </summary>
            private System.Windows.Threading.Dispatcher _uiDispatcher;
            private IHapp _happ;
            private CxsCase _activeCase;
            /// <summary>
            /// Options waiting for the next dispatched update; the dispatched call reads the list
            /// to pick the strongest option and then clears it.
            /// </summary>
            private readonly List<UpdateOption> _updateQueues = new List<UpdateOption>();
            /// <summary>
            /// True between a begin/end pair of thread-modal or reinit messages; while it is set,
            /// update requests are discarded.
            /// </summary>
            private bool _updateLocked;
            /// <summary>
            /// Set by a reinit request and cleared by the dispatched call that reports it.
            /// </summary>
            private bool _reInitialize;

            #region ASCConstants

            /// <summary>
            /// Integer codes matched against message numbers in cxsCase_Message and ProcessMessage;
            /// a code with no case there is ignored.
            /// </summary>
            private const int HINT_KERNEL_UPDATE = 301;
            private const int HINT_THREADMODAL_BEGIN = 235;
            private const int HINT_THREADMODAL_ENDED = 236;
            private const int HINT_ASC_NEWEVENT = 303;
            private const int HINT_UPDATE_RUNSTEP = 212;
            private const int HINT_UPDATE_RENAMEBLOCK = 207;
            private const int HINT_RELEASE_POINTERS = 304;
            private const int HINT_UPDATE_REINIT = 214;
            private const int HINT_UPDATE_FORMS_ONLY = 201;
            private const int HINT_UPDATE_STORE = 204;
            private const int WFRF_BEFOREINIT = 118;
            private const int WFRF_RUNREINIT = 109;
            private const int SIM_EVENT_REFRESH = 1005;
            private const int SIM_EVENT_UPDATE_STATUS = 1004;
            /// <summary>
            /// ASCSimEvent values are compared with the number parsed from the start of a
            /// HINT_ASC_NEWEVENT text, not with message numbers.
            /// </summary>
            private const int ASCSimEvent_PostBlocksChanged = 0;
            private const int ASCSimEvent_PostVariablesChanged = 1;
            private const int ASCSimEvent_RequestStarted = 2;
            private const int ASCSimEvent_RequestCompleted = 3;
            private const int ASCSimEvent_CommandStarted = 4;
            private const int ASCSimEvent_CommandCompleted = 5;
            private const int ASCSimEvent_PreSolve = 6;
            private const int ASCSimEvent_PostSolve = 7;
            private const int ASCSimEvent_PreSync = 8;
            private const int ASCSimEvent_PostSync = 9;
            private const int ASCSimEvent_PostBlockInclude = 10;
            private const int ASCSimEvent_PostParameterChanged = 11;
            private const int ASCSimEvent_PostPortsChanged = 12;
            private const int ASCSimEvent_PostBlockStructureChanged = 13;
            private const int ASCSimEvent_PostBlockDofChanged = 14;

            #endregion

            public System.Windows.Threading.Dispatcher UIDispatcher
            {
                get
                {
                    // Resolved from the container on first use. While the shell has no active
                    // window it stays null, and update requests are then queued but not
                    // dispatched.
                    if (_uiDispatcher == null && UnityContainer != null)
                    {
                        var shell = UnityContainer.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                        if (shell != null && shell.ActiveWindow != null)
                        {
                            _uiDispatcher = (shell.ActiveWindow as System.Windows.Window).Dispatcher;
                        }
                    }

                    return _uiDispatcher;
                }
            }

            /// <summary>
            /// This property represent the root IHapp object of current open LanroVex file
            /// </summary>
            public IHapp Happ
            {
                get { return _happ; }
                set
                {
                    // Reference comparison: assigning the same IHapp again does not call
                    // OnHappChanged.
                    if (_happ != value)
                    {
                        var oldValue = _happ;
                        _happ = value;
                        OnHappChanged(oldValue, _happ);
                    }
                }
            }

            public CxsCase ActiveCase
            {
                get { return _activeCase; }
                set
                {
                    // Same reference check as Happ; a real change goes to OnActiveCaseChanged.
                    if (_activeCase != value)
                    {
                        var oldValue = _activeCase;
                        _activeCase = value;
                        OnActiveCaseChanged(oldValue, _activeCase);
                    }
                }
            }

            /// <summary>
            /// Runtime environment and configuration container.
            /// </summary>
            public IUnityContainer UnityContainer { get; set; }

            /// <summary>
            /// Action needs to be executed when the data is expire
            /// </summary>
            public Action SimulationReinitializedAction { get; set; }

            /// <summary>
            /// Action needs to be executed when the simulation starting
            /// </summary>
            public Action SimulationRunStartedAction { get; set; }

            /// <summary>
            /// Action needs to be executed when the simulation paused
            /// </summary>
            public Action SimulationRunPausedAction { get; set; }

            /// <summary>
            /// Action needs to be executed when the simulation ended normally
            /// </summary>
            public Action SimulationRunCompletedAction { get; set; }

            /// <summary>
            /// Action needs to be executed when the simulation ended because of failure
            /// </summary>
            public Action SimulationRunFailedAction { get; set; }

            /// <summary>
            /// Action needs to be executed when a simulation object is solving.
            /// For sequential modular simulation, this usually means a block is solving.
            /// For Equation oriented simulation, this usually means the overall equations are solving.
            /// </summary>
            public Action SimulationObjectSolvingAction { get; set; }

            /// <summary>
            /// Action needs to be executed when a dynamic integration step is active.
            /// </summary>
            public Action SimulationIntegrationStepAction { get; set; }

            /// <summary>
            /// Action needs to be executed when data is changed
            /// </summary>
            public Action<UpdateOption> UpdateDataRequiredByHappLSAction { get; set; }

            /// <summary>
            /// Moves the cxsCase_Message handler from the old case to the new one, so only the
            /// current case feeds this notifier; a null on either side is skipped.
            /// </summary>
            private void OnActiveCaseChanged(CxsCase oldValue, CxsCase newValue)
            {
                if (oldValue != null)
                {
                    oldValue.Message -= cxsCase_Message;
                }
                if (newValue != null)
                {
                    newValue.Message += cxsCase_Message;
                }
            }

            /// <summary>
            /// Determines whether the current operation should suppress event notifications.
            /// </summary>
            /// <returns>
            /// True when the active document is unavailable or being saved; otherwise false.
            /// </returns>
            private bool ShouldSuppressEvents()
            {
                // Reads the outer class's registered app, so suppression follows whichever
                // document is active now, not the case that raised the message.
                if (SimulationEventNotification._app.ActiveDocument == null)
                {
                    return true;
                }

                if (SimulationEventNotification._app.ActiveDocument.IsSaving)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Requests a ClearCache when the changed node's path is OUTSET, ignoring case; other
            /// nodes and objects that are not IHNode are ignored.
            /// </summary>
            private void happLs_OnDataChanged(object pObj)
            {
                if (ShouldSuppressEvents())
                {
                    return;
                }

                var node = pObj as IHNode;
                if (node != null)
                {
                    var path = node[Type.Missing];
                    if (string.Equals(path, "OUTSET", StringComparison.InvariantCultureIgnoreCase))
                    {
                        UpdateDataRequiredByHappLS(UpdateOption.ClearCache);
                    }
                }
            }

            /// <summary>
            /// Raw update messages go straight to ProcessMessage with their hint text; the object
            /// and the source handle are not used.
            /// </summary>
            private void happLs_OnUpdateMessage(int msg_code, string msg_hint, object msg_object, int source_handle)
            {
                if (ShouldSuppressEvents())
                {
                    return;
                }

                ProcessMessage(msg_code, msg_hint);
            }

            /// <summary>
            /// Handles each message in the batch in turn. Run-state messages fire their callbacks,
            /// OtherAscEvent messages are handled by their number, and every other type goes to
            /// ProcessMessage with its number and text.
            /// </summary>
            private void cxsCase_Message(object sender, CxsMessageEventArgs e)
            {
                if (ShouldSuppressEvents())
                {
                    return;
                }

                foreach (var message in e.Messages)
                {
                    if (message.MessageType == CxsMessageType.SimStarting)
                    {
                        TryInvoke(SimulationRunStartedAction);
                    }
                    else if (message.MessageType == CxsMessageType.SimCompleted)
                    {
                        TryInvoke(SimulationRunCompletedAction);
                    }
                    else if (message.MessageType == CxsMessageType.SimAborted)
                    {
                        TryInvoke(SimulationRunFailedAction);
                    }
                    else if (message.MessageType == CxsMessageType.SimInterrupted)
                    {
                        TryInvoke(SimulationRunPausedAction);
                    }
                    else if (message.MessageType == CxsMessageType.OtherAscEvent)
                    {
                        // SetRunStatus, ReinitRequested is under this group
                        int msgNumber = message.Number;

                        switch (msgNumber)
                        {
                            case SIM_EVENT_REFRESH:
                                // The refresh event is only raised when 1 block is re-initialized.
                                // If 5 blocks be re-init in batch mode, this event only raised once(this is pretty good)
                                if (message.MessageDataCount <= 0)
                                {
                                    // With no data the refresh message is skipped, and the loop
                                    // moves on to the next message.
                                    continue;
                                }

                                // The first data item is a status code fed back through
                                // ProcessMessage with an empty hint; for example, data 212
                                // (HINT_UPDATE_RUNSTEP) ends in a ClearCache request. Because the
                                // hint is empty, a nested HINT_ASC_NEWEVENT status matches no
                                // subtype.
                                int status = Convert.ToInt32(message.MessageData[0]);
                                ProcessMessage(status, string.Empty);
                                break;
                            // The message text carries the subtype number, which ProcessMessage
                            // parses.
                            case HINT_ASC_NEWEVENT:
                                ProcessMessage(message.Number, message.Text);
                                break;

                            // Numbers 1000 and 1373 only fire callbacks; any other OtherAscEvent
                            // number falls through the switch and is ignored.
                            case 1000:
                                TryInvoke(SimulationObjectSolvingAction);
                                break;
                            case 1373:
                                TryInvoke(SimulationIntegrationStepAction);
                                break;
                        }
                    }
                    else
                    {
                        ProcessMessage(message.Number, message.Text);
                    }
                }
            }

            /// <summary>
            /// Maps a message code to an update request or to the update lock. Begin codes set the
            /// lock, and the matching end codes clear it before requesting, so their own request is
            /// not dropped.
            /// </summary>
            private void ProcessMessage(int msg_code, string msg_hint)
            {
                switch (msg_code)
                {
                    case HINT_KERNEL_UPDATE:
                        UpdateDataRequiredByHappLS(UpdateOption.ResetPointsAndClearCache);
                        break;

                    case HINT_THREADMODAL_BEGIN:
                        _updateLocked = true;
                        break;

                    case HINT_THREADMODAL_ENDED:
                        _updateLocked = false;
                        UpdateDataRequiredByHappLS(UpdateOption.ResetPointsAndClearCache);
                        break;

                    case WFRF_BEFOREINIT:
                        _updateLocked = true;
                        break;

                    case WFRF_RUNREINIT:
                        _updateLocked = false;
                        // RUNREINIT requests a reinit, which replaces pending updates with a
                        // single SimulationReinitializedAction call.
                        UpdateDataRequiredByHappLS(UpdateOption.ClearCache, true);
                        break;

                    // Clear data cache objects (e.g. historical Overview results data).
                    case HINT_UPDATE_RUNSTEP:
                        UpdateDataRequiredByHappLS(UpdateOption.ClearCache);
                        break;

                    // Reset connection points and clear data cache objects (e.g. model status data, Overview results data).
                    case HINT_UPDATE_RENAMEBLOCK:
                        UpdateDataRequiredByHappLS(UpdateOption.ResetPointsAndClearCache);
                        break;

                    // Reset connection points and clear data cache objects (e.g. Overview results data).
                    case HINT_RELEASE_POINTERS:
                        UpdateDataRequiredByHappLS(UpdateOption.ResetPointsAndClearCache);
                        break;

                    case HINT_UPDATE_FORMS_ONLY:
                        UpdateDataRequiredByHappLS(UpdateOption.None);
                        break;

                    case HINT_UPDATE_STORE:
                        UpdateDataRequiredByHappLS(UpdateOption.None);
                        break;

                    case HINT_ASC_NEWEVENT:
                        {
                            // The hint starts with the subtype number followed by a space; for
                            // example, "7 rest" gives 7, ASCSimEvent_PostSolve, and a ClearCache
                            // request. With no space past index 0 the type stays -1 and nothing
                            // happens. A prefix that fails to parse leaves 0 from TryParse, which
                            // matches ASCSimEvent_PostBlocksChanged.
                            int eventType = -1;
                            if (!string.IsNullOrEmpty(msg_hint))
                            {
                                int seperator = msg_hint.IndexOf(' ');
                                if (seperator > 0)
                                {
                                    int.TryParse(msg_hint.Substring(0, seperator), out eventType);
                                }
                            }

                            switch (eventType)
                            {
                                // Posted after completion of each modular block calculations.
                                case ASCSimEvent_PostBlocksChanged:
                                    // Posted after completion of Sim type local variable assignments.
                                case ASCSimEvent_PostVariablesChanged:
                                case ASCSimEvent_PostSolve:
                                    // This case get invoked after a flowsheet run is over.
                                case ASCSimEvent_PostSync:
                                    UpdateDataRequiredByHappLS(UpdateOption.ClearCache);
                                    break;
                            }

                            break;
                        }
                    default:
                        break;
                }
            }

            /// <summary>
            /// Adds a refresh hint and schedules one UI-thread dispatch at Render priority. While
            /// locked (between THREADMODAL_BEGIN/ENDED or BEFOREINIT/RUNREINIT) hints are dropped,
            /// not deferred. A hint already queued is skipped, so a burst of identical hints costs
            /// one dispatch. A reinit clears the queue and wins over any pending or later hints
            /// until its dispatched call runs.
            /// </summary>
            private void UpdateDataRequiredByHappLS(UpdateOption option, bool reinit = false)
            {
                if (_updateLocked)
                {
                    return;
                }

                // A reinit skips the duplicate check, so an option already in the queue never
                // blocks it.
                if (!reinit && _updateQueues.Contains(option))
                {
                    return;
                }

                if (reinit)
                {
                    // if this is a reinit event, just set the flag but do not add any notification
                    _reInitialize = true;
                    _updateQueues.Clear();
                }
                else
                {
                    // if new event, just add notification
                    _updateQueues.Add(option);
                }

                // With no GUI dispatcher the option stays queued and no dispatch is scheduled.
                if (UIDispatcher != null)
                {
                    UIDispatcher.BeginInvoke(
                        new Action(() =>
                        {
                            // A reinit reports only SimulationReinitializedAction, clears the
                            // queue and returns.
                            if (_reInitialize)
                            {
                                TryInvoke(SimulationReinitializedAction);
                                _reInitialize = false;
                                _updateQueues.Clear();
                                return;
                            }

                            // Reports the strongest queued option once; for example, a queue of
                            // None, ClearCache, None yields one ClearCache call.
                            if (_updateQueues.Count > 0)
                            {
                                if (_updateQueues.Contains(UpdateOption.ResetPointsAndClearCache))
                                {
                                    OnUpdateDataRequiredByHappLS(UpdateOption.ResetPointsAndClearCache);
                                }
                                else if (_updateQueues.Contains(UpdateOption.ClearCache))
                                {
                                    OnUpdateDataRequiredByHappLS(UpdateOption.ClearCache);
                                }
                                else
                                {
                                    OnUpdateDataRequiredByHappLS(UpdateOption.None);
                                }

                                _updateQueues.Clear();
                            }
                        }),
                        System.Windows.Threading.DispatcherPriority.Render);

                    _updateQueues.Add(option);
                }
            }

            /// <summary>
            /// Calls the update-data callback if it is set; RegisterApplication wires it to the
            /// outer publish method.
            /// </summary>
            private void OnUpdateDataRequiredByHappLS(UpdateOption option)
            {
                if (UpdateDataRequiredByHappLSAction != null)
                {
                    UpdateDataRequiredByHappLSAction(option);
                }
            }

            /// <summary>
            /// Invokes the callback if it is set; exceptions from it are not caught here and go
            /// back to the message handler.
            /// </summary>
            private void TryInvoke(Action action)
            {
                if (action != null)
                {
                    action();
                }
            }
        }
    }
}
