/*
 * Turns simulation messages into coalesced UI refresh requests. Messages from the active case's
 * Message event, and from the two happLs handlers, pass through ProcessMessage, which maps each
 * code to an UpdateOption, locks or unlocks updates, or requests reinitialization. Requests are
 * collected in _updateQueues and flushed by one callback posted at Render priority to the
 * dispatcher of the shell's active window, which invokes UpdateDataRequiredByHappLSAction with the
 * strongest queued option or SimulationReinitializedAction. UnityContainer must be set for
 * anything to be dispatched.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.MMControls;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.GridForms
{
    public partial class SimulationNotifier
    {
        #region Constants

        // Happ messages
        private const int HINT_KERNEL_UPDATE  = 301,
                          HINT_THREADMODAL_BEGIN  = 235,
                          HINT_THREADMODAL_ENDED = 236,
                          HINT_ASC_NEWEVENT       = 303,
                          HINT_UPDATE_RUNSTEP     = 212,
                          HINT_UPDATE_RENAMEBLOCK = 207,
                          HINT_RELEASE_POINTERS   = 304,
                          HINT_UPDATE_REINIT = 214,
                          HINT_UPDATE_FORMS_ONLY = 201,
                          HINT_UPDATE_STORE = 204;

        // Event State Constants
        private const int WFRF_BEFOREINIT = 118,
                          WFRF_RUNREINIT = 109;

        // CxsMessage types
        private const int SIM_EVENT_REFRESH = 1005,
                          SIM_EVENT_UPDATE_STATUS = 1004;

        //Individual simulation event names
        private const int ASCSimEvent_PostBlocksChanged = 0,
                          ASCSimEvent_PostVariablesChanged = 1,
                          ASCSimEvent_RequestStarted = 2,
                          ASCSimEvent_RequestCompleted = 3,
                          ASCSimEvent_CommandStarted = 4,
                          ASCSimEvent_CommandCompleted = 5,
                          ASCSimEvent_PreSolve = 6,
                          ASCSimEvent_PostSolve = 7,
                          ASCSimEvent_PreSync = 8,
                          ASCSimEvent_PostSync = 9,
                          ASCSimEvent_PostBlockInclude = 10,
                          ASCSimEvent_PostParameterChanged = 11,
                          ASCSimEvent_PostPortsChanged = 12,
                          ASCSimEvent_PostBlockStructureChanged = 13,
                          ASCSimEvent_PostBlockDofChanged = 14;
        #endregion

        #region Fields

        private IHNode _mainNode;
        private CxsCase _activeCase;
        /// <summary>
        /// Pending options for the next flush; it can hold the same option more than once, and it
        /// is cleared by each flush and by each reinit request.
        /// </summary>
        private readonly List<UpdateOption> _updateQueues = new List<UpdateOption>();
        /// <summary>
        /// While true, every request is dropped rather than deferred; ProcessMessage sets and
        /// clears it on thread-modal and init messages.
        /// </summary>
        private bool _updateLocked;
        /// <summary>
        /// Set by a reinit request and read by the posted callback, which then calls the reinit
        /// action instead of an update.
        /// </summary>
        private bool _reInitialize;
        #endregion

        #region Properties

        public IHNode MainNode
        {
            get { return _mainNode; }
            set
            {
                // Only a changed reference reaches OnMainNodeChanged, which receives both the old
                // and the new node.
                if (_mainNode != value)
                {
                    IHNode oldValue = _mainNode;
                    _mainNode = value;
                    OnMainNodeChanged(oldValue, _mainNode);
                }
            }
        }

        public CxsCase ActiveCase
        {
            get { return _activeCase; }
            set
            {
                if (_activeCase != value)
                {
                    CxsCase oldValue = _activeCase;
                    _activeCase = value;
                    OnActiveCaseChanged(oldValue, _activeCase);
                }
            }
        }

        public IUnityContainer UnityContainer { get; set; }        
        public Action SimulationReinitializedAction { get; set; }
        public Action<UpdateOption> UpdateDataRequiredByHappLSAction { get; set; }
        #endregion
        
   
        private void OnActiveCaseChanged(CxsCase oldValue, CxsCase newValue)
        {
            // Detaches from the old case before attaching to the new one, so only the current
            // case's messages are processed and repeated setting of one case never attaches twice.
            if (oldValue != null)
                oldValue.Message -= cxsCase_Message;
            if (newValue != null)
                newValue.Message += cxsCase_Message;
        }

        void happLs_OnDataChanged(object pObj)
        {
            var changedNode  = pObj as IHNode;
            if (changedNode != null)
            {
                // A node whose Type.Missing indexed value is "OUTSET", in any letter case,
                // requests a plain cache clear.
                if (String.Equals(changedNode[Type.Missing], "OUTSET", StringComparison.InvariantCultureIgnoreCase))
                  UpdateDataRequiredByHappLS(UpdateOption.ClearCache, false);
            }
        }

        void happLs_OnUpdateMessage(int msg_code, string msg_hint, object msg_object, int source_handle)
        {
            ProcessMessage(msg_code, msg_hint);
        }

        void cxsCase_Message(object sender, CxsMessageEventArgs e)
        {
            foreach (var cxsMessage in e.Messages)
            {
                // Messages of type 13 are used only when they carry refresh number 1005 with data;
                // their first data item is then treated as the hint code, so data 301 acts as a
                // kernel update. Messages of other types go straight through by number and text.
                if (cxsMessage.MessageType == (CxsMessageType)ASCSimEvent_PostBlockStructureChanged)  
                {
                    var messageNumber = cxsMessage.Number;                    
                    if ((messageNumber == SIM_EVENT_REFRESH) && (cxsMessage.MessageDataCount > 0))
                    {
                        var messageData = Convert.ToInt32(cxsMessage.MessageData[0]);
                        ProcessMessage(messageData, string.Empty);
                    }                    
                }
                else
                    ProcessMessage(cxsMessage.Number, cxsMessage.Text);
            }
        }

        private void ProcessMessage(int msg_code, string msg_hint)
        {
            switch (msg_code)
            {
                // Codes not listed in this switch are ignored.
                case HINT_KERNEL_UPDATE:
                    UpdateDataRequiredByHappLS(UpdateOption.ResetPointsAndClearCache);
                    break;
                case HINT_THREADMODAL_BEGIN:
                    // Updates stay locked until the thread-modal end message, which unlocks them
                    // and asks for a full reset.
                    _updateLocked = true;
                    break;
                case HINT_THREADMODAL_ENDED:
                    _updateLocked = false;
                    UpdateDataRequiredByHappLS(UpdateOption.ResetPointsAndClearCache);
                    break;
                case WFRF_BEFOREINIT:
                    // The reinit is requested before locking, because the request would return
                    // early once _updateLocked is set.
                    UpdateDataRequiredByHappLS(UpdateOption.ClearCache, true);
                    _updateLocked = true;
                    break;
                case WFRF_RUNREINIT:
                    // Unlocks first for the same reason, so this reinit request is not dropped.
                    _updateLocked = false;
                    UpdateDataRequiredByHappLS(UpdateOption.ClearCache, true);
                    break;
                case HINT_UPDATE_RUNSTEP:
                    UpdateDataRequiredByHappLS(UpdateOption.ClearCache);
                    break;
                case HINT_UPDATE_RENAMEBLOCK:
                    UpdateDataRequiredByHappLS(UpdateOption.ResetPointsAndClearCache);
                    break;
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
                    int simEventName = -1;
                    // The event number is the text before the first space, so "7 x" gives 7 and a
                    // cache clear. Without a space, or with one at index 0, it stays -1 and
                    // matches nothing; a prefix that fails to parse makes TryParse write 0, which
                    // matches PostBlocksChanged.
                    if (!string.IsNullOrEmpty(msg_hint))
                    {
                        var index = msg_hint.IndexOf(' ');
                        if (index > 0)
                        {
                            int.TryParse(msg_hint.Substring(0, index), out simEventName);
                        }
                    }
                    
                    switch (simEventName)
                    {
                        case ASCSimEvent_PostBlocksChanged:
                        case ASCSimEvent_PostSolve:
                        case ASCSimEvent_PostSync:
                            UpdateDataRequiredByHappLS(UpdateOption.ClearCache);
                            break;
                        case ASCSimEvent_PostVariablesChanged:
                            UpdateDataRequiredByHappLS(UpdateOption.ClearCache);
                            break;
                        case ASCSimEvent_RequestStarted:
                        case ASCSimEvent_RequestCompleted:
                        case ASCSimEvent_CommandStarted:
                        case ASCSimEvent_CommandCompleted:
                        case ASCSimEvent_PreSolve:
                        case ASCSimEvent_PreSync:
                            break;
                    }
                    break;
            }
        }

        private void UpdateDataRequiredByHappLS(UpdateOption option, bool reinit = false)
        {
            // Locked requests are discarded outright, and a non-reinit option that is already
            // queued returns here without posting a second callback.
            if (_updateLocked)
                return;
            if (!reinit && _updateQueues.Contains(option))
                return;

            // A reinit request replaces any queued options, since the callback will run the reinit
            // action instead of updates.
            if (reinit)
            {
                _reInitialize = true;
                _updateQueues.Clear();                
            }
            else
            {
                _updateQueues.Add(option);
            }
            Dispatcher dispatcher = null;
            // The dispatcher comes from the shell's active window; without a container or an
            // active window nothing is posted and the option only sits in the queue.
            if (UnityContainer != null)
            {
                var shell = UnityContainer.Resolve<IShellApplication>();
                if (shell != null && shell.ActiveWindow != null)
                {
                    dispatcher = (shell.ActiveWindow as Window).Dispatcher;
                }
            }
            if (dispatcher != null)
            {
                dispatcher.BeginInvoke(new Action(() =>
                {                    
                    if (_reInitialize)
                    {
                        OnSimulationReinitialized();                    
                        _reInitialize = false;
                        _updateQueues.Clear();
                    }
                    else
                    {
                        if (_updateQueues.Count > 0)
                        {
                            // The strongest queued option wins, a reset over a clear over none, so
                            // [None, ClearCache] produces one ClearCache call.
                            if (_updateQueues.Contains(UpdateOption.ResetPointsAndClearCache))
                                OnUpdateDataRequiredByHappLS(UpdateOption.ResetPointsAndClearCache);
                            else if (_updateQueues.Contains(UpdateOption.ClearCache))
                                OnUpdateDataRequiredByHappLS(UpdateOption.ClearCache);
                            else
                                OnUpdateDataRequiredByHappLS(UpdateOption.None);
                            _updateQueues.Clear();
                        }
                    }
                }), DispatcherPriority.Render);
                // Recording the option again after posting keeps later requests for it returning
                // early until the callback clears the list.
                _updateQueues.Add(option);
            }

        }

        private void OnSimulationReinitialized()
        {
            // With no action assigned, a reinitialization does nothing.
            if (SimulationReinitializedAction!=null)
                SimulationReinitializedAction();
        }

        private void OnUpdateDataRequiredByHappLS(UpdateOption option)
        {
            if (UpdateDataRequiredByHappLSAction!= null)
                UpdateDataRequiredByHappLSAction(option);
        }
    }
}
