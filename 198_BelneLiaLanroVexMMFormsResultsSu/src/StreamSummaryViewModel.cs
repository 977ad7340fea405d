/*
 * Tab page view model for stream result forms that tracks whether a simulation run is in progress
 * and which result forms may be opened. While the view is shown, it listens to the case's messages
 * and moves run-state changes onto the UI dispatcher before calling the overridable start and
 * finish hooks. Material form access is recomputed on request from the solver state and the
 * presence of stream result data. Batch form access is evaluated on every read, and the help file
 * and topic depend on whether the node is a batch operation.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.Results_Summary
{
    public class StreamSummaryViewModel : MMTabPageViewModel
    {
        private System.Windows.Threading.Dispatcher _uiDispatcher;
        private bool _isMaterialFormAccessible;
        private bool? _canEnableUIThreadInEngSim;

        /// <summary>
        /// Subscribed here and removed in OnViewClosed; with no provider or case, no messages
        /// arrive.
        /// </summary>
        protected override void OnViewChanged()
        {
            if (ResolvedCxsProvider != null && ResolvedCxsProvider.Case != null)
            {
                ResolvedCxsProvider.Case.Message += Case_Message;
            }
            base.OnViewChanged();
        }

        public override void OnViewClosed()
        {
            if (ResolvedCxsProvider != null && ResolvedCxsProvider.Case != null)
            {
                ResolvedCxsProvider.Case.Message -= Case_Message;
            }
            base.OnViewClosed();
        }

        /// <summary>
        /// Taken lazily from the view's Dispatcher; it stays null, and is looked up again on the
        /// next read, until the view is an MMTabTemplate.
        /// </summary>
        public System.Windows.Threading.Dispatcher UIDispatcher
        {
            get
            {
                if (_uiDispatcher == null)
                {
                    var mmView = View as MMTabTemplate;
                    if (mmView != null)
                    {
                        _uiDispatcher = mmView.Dispatcher;
                    }
                }
                return _uiDispatcher;
            }
        }

        public bool IsSimulating { get; private set; }

        private void Case_Message(object sender, CxsMessageEventArgs e)
        {
            // Every message in the event is handled in order, so a start and a finish in one event
            // both reach the hooks.
            foreach (CxsMessage message in e.Messages)
            {
                if (message.MessageType == CxsMessageType.SimulationRunStarted)
                {
                    // Runs inline when there is no UI dispatcher or the caller is already on it;
                    // otherwise the update is queued with BeginInvoke, so IsSimulating changes
                    // only after this handler returns.
                    if (UIDispatcher == null || System.Windows.Threading.Dispatcher.CurrentDispatcher == UIDispatcher)
                    {
                        IsSimulating = true;
                        OnSimulationRunStarted();
                    }
                    else
                    {
                        UIDispatcher.BeginInvoke(new Action(() =>
                        {
                            IsSimulating = true;
                            OnSimulationRunStarted();
                        }));
                    }
                }
                else if (message.MessageType == CxsMessageType.SimulationRunFinished ||
                         message.MessageType == CxsMessageType.SimulationRunAborted ||
                         message.MessageType == CxsMessageType.SimulationRunFailed)
                {
                    if (UIDispatcher == null || System.Windows.Threading.Dispatcher.CurrentDispatcher == UIDispatcher)
                    {
                        IsSimulating = false;
                        OnSimulationRunFinished();
                    }
                    else
                    {
                        UIDispatcher.BeginInvoke(new Action(() =>
                        {
                            IsSimulating = false;
                            OnSimulationRunFinished();
                        }));
                    }
                }
            }
        }

        public virtual void OnSimulationRunStarted()
        {

        }

        public virtual void OnSimulationRunFinished()
        {

        }

        public bool IsMaterialFormAccessible
        {
            get
            {
                return _isMaterialFormAccessible;
            }
            set
            {
                _isMaterialFormAccessible = value;
                // IsBatchFormAccessible is raised too so bindings re-read both form states
                // together; both are raised even when the value is unchanged.
                OnPropertyChanged("IsMaterialFormAccessible");
                OnPropertyChanged("IsBatchFormAccessible");
            }
        }

        public virtual bool HasMaterialResultsToDisplay
        {
            get
            {
                // Comparing with true counts anything but a true conversion of the table value as
                // no results.
                return CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Stream Results.Table", "value")) == true;
            }
        }

        public bool? CanEnableUIThreadInEngSim
        {
            get
            {
                // The custom action is invoked until it yields a boolean; a null result leaves the
                // cache empty, and it is asked again on the next read.
                if (_canEnableUIThreadInEngSim == null)
                {
                    var w = InvokeAction("Top.appModelV8.Custom Actions", "CanEnableUIThreadInEngSim", false);
                    _canEnableUIThreadInEngSim = CxsConverter.ValueToBoolean(w.Result);
                }
                return _canEnableUIThreadInEngSim;
            }
        }

        /// <summary>
        /// No case means no access; an uninitialized solver grants access when the custom action
        /// allows it; otherwise access follows whether stream results exist.
        /// </summary>
        protected void RefreshMaterialFormStatus()
        {
            if (ResolvedCxsProvider.Case != null)
            {
                if (ResolvedCxsProvider.Case.Solver != null &&
                    ResolvedCxsProvider.Case.Solver.RunState == CxsSolverRunState.Uninitialized)
                {
                    if (CanEnableUIThreadInEngSim == true)
                    {
                        IsMaterialFormAccessible = true;
                        return;
                    }
                }
                IsMaterialFormAccessible = HasMaterialResultsToDisplay;
            }
            else
            {
                IsMaterialFormAccessible = false;
            }
        }

        public bool IsBatchFormAccessible
        {
            get
            {
                // Nothing is cached; each read recomputes from the flowsheet path, which is why
                // display updates raise a change for this property.
                if (AdbTopProvider != null)
                {
                    var rrr = GetAdsFlowsheetPathForStreamSummaryForms();
                    if (!string.IsNullOrEmpty(rrr))
                    {
                        return AdbExtensions.IsBatchFlowsheet(AdbTopProvider, rrr);
                    }
                }
                return false;
            }
        }

        protected override void OnViewUpdateDisplayEvent()
        {
            OnPropertyChanged("IsBatchFormAccessible");
            base.OnViewUpdateDisplayEvent();
        }

        public String BatchTabHelpFile
        {
            get
            {
                var me = ExpandDataPath("@main");
                // Nodes under Results Summary or Streams use the results help; other nodes are
                // checked for a batch operation type.
                if (!(me.Contains(".Results Summary.") || me.EndsWith(".Results Summary", StringComparison.InvariantCultureIgnoreCase) || me.Contains(".Streams.")))
                {
                    string me_without_results = me;
                    // A trailing '.Stream Results' is cut off so the type is read from the owning
                    // node.
                    if (me.EndsWith("Stream Results", StringComparison.InvariantCultureIgnoreCase))
                    {
                        me_without_results = me.Substring(0, me.Length - ".Stream Results".Length);
                    }
                    if (string.Equals(CxsConverter.ValueToString(this.ExpandDataPathAndGet(me_without_results, "type")), "BatchOp", StringComparison.InvariantCultureIgnoreCase))
                    {
                        return "Common.chm";
                    }
                }
                return "Results.chm";
            }
        }

        /// <summary>
        /// Uses the same test as BatchTabHelpFile, pairing 1000 with Common.chm and 1001 with
        /// Results.chm, so the two have to be changed together.
        /// </summary>
        public int BatchTabHelpId
        {
            get
            {
                var me = ExpandDataPath("@main");
                if (!(me.Contains(".Results Summary.") || me.EndsWith(".Results Summary", StringComparison.InvariantCultureIgnoreCase) || me.Contains(".Streams.")))
                {
                    string me_without_results = me;
                    if (me.EndsWith("Stream Results", StringComparison.InvariantCultureIgnoreCase))
                    {
                        me_without_results = me.Substring(0, me.Length - ".Stream Results".Length);
                    }
                    if (string.Equals(CxsConverter.ValueToString(this.ExpandDataPathAndGet(me_without_results, "type")), "BatchOp", StringComparison.InvariantCultureIgnoreCase))
                    {
                        return 1000;
                    }
                }
                return 1001;
            }
        }
    }
}
