/*
 * A view model for a plot tab that lazily builds the plot control, resolves the main data node and
 * derives a plot wizard ProgId from that node's type. It follows one CxsCase's Message event at a
 * time. Custom refresh messages pass through ProcessMessage, the same entry point used by the
 * happLs update handler. A reinit flag shared by these handlers discards every incoming code
 * between a before-init code and the matching run-reinit code.
 */
using System;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Happ;
using AxPFSPlotLib;
using BelneLia.LanroVex.Infrastructure;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    public class PfsPlotTabPageViewModel : MMTabPageViewModel
    {
        private string _sPlotId = "Temp";
        private string _sPlotWizardProgId;
        private IHNode _mainNode;

        private AxPfsplot _plot;

        private HappLS _eventAttachedHappLS;
        private CxsCase _eventAttachedCase;
        /// <summary>
        /// This flag is set by WFRF_BEFOREINIT and cleared by WFRF_RUNREINIT. While it is set,
        /// ProcessMessage ignores every other code.
        /// </summary>
        private bool bInReinit = false;

        /// <summary>
        /// These are numeric message codes compared against the codes that arrive through the case
        /// and update handlers.
        /// </summary>
        private const int HINT_KERNEL_UPDATE = 0x12d; //301;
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

        public IHNode MainNode
        {
            get
            {
                if (_mainNode == null && ResolvedCxsProvider != null)
                {
                    // Get the main node. appModelV8 isn't lower case anymore.
                    string sPath = ExpandDataPath("@main");
                    sPath = sPath.Replace("appmodelV8", "appModelV8");
                    // The node is fetched once through a custom action on the case and then
                    // cached. A null result leaves the field null, so the lookup runs again on the
                    // next read.
                    _mainNode = ResolvedCxsProvider.Case.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", sPath) as IHNode;
                }
                return _mainNode;
            }
        }

        public string PlotId
        {
            get { return _sPlotId; }
            set { _sPlotId = value; }
        }

        public AxPfsplot pfsPlot
        {
            get
            {
                // The plot control is created on first access and the same instance is returned
                // afterwards.
                if (null == _plot)
                {
                    // Create Plot control
                    _plot = new AxPfsplot();

                }
                return _plot;
            }
        }

        public string PlotWizardProgId
        {
            get
            {
                // Plot ProgId is based on the node type.
                if (ResolvedCxsProvider != null)
                {
                    string sPath = ExpandDataPath("@main");
                    if (!String.IsNullOrEmpty(sPath))
                    {
                        string sType = BelneLia.CydaRa.CxsConverter.ValueToString(ResolvedCxsProvider.BatchGet(sPath, "type", null));
                        // A path containing "properties.analysis" in any letter case always maps
                        // to the analysis wizard. Any other path builds the name from the node's
                        // type, so type "Foo" gives "WpfPLFOO.RibbonPlotWizardMgr". When there is
                        // no provider or no path, the value from the last successful read is
                        // returned, which may be null.
                        if (sPath.ToUpper().IndexOf("PROPERTIES.ANALYSIS") != -1)
                        {
                            this._sPlotWizardProgId = "WpfPLANALYSIS.RibbonPlotWizardMgr";
                        }
                        else
                        {
                            _sPlotWizardProgId = "WpfPL" + sType.ToUpper() + ".RibbonPlotWizardMgr";
                        }
                    }
                }

                return _sPlotWizardProgId;
            }
        }

        #region CXS interface
        private void EnsureAttachedEvent(CxsCase cxsCase)
        {
            // Passing the case that is already attached does nothing, so the handler is never
            // subscribed twice. Passing null detaches the old case and leaves no case attached.
            if (_eventAttachedCase != cxsCase)
            {
                if (_eventAttachedCase != null)
                {
                    // Unregister old case's event
                    _eventAttachedCase.Message -= cxsCase_Message;
                }
                _eventAttachedCase = cxsCase;
                if (_eventAttachedCase != null)
                {
                    // Register new case's event
                    _eventAttachedCase.Message += cxsCase_Message;
                }
            }
        }

        void cxsCase_Message(object sender, CxsMessageEventArgs e)
        {
            foreach (CxsMessage cxsMessage in e.Messages)
            {
                int messageCode = 0;
                // Messages that are not Custom are skipped, and the loop goes on to the next one.
                if (cxsMessage.MessageType == CxsMessageType.Custom)
                {
                    int userMessageId = cxsMessage.Number;
                    switch (userMessageId)
                    {
                        case SIM_EVENT_REFRESH:
                            // A refresh message with no data is forwarded as code 0. Otherwise its
                            // first data item is converted to an int.
                            if (cxsMessage.MessageDataCount > 0)
                            {
                                messageCode = Convert.ToInt32(cxsMessage.MessageData[0]);
                            }
                            ProcessMessage(messageCode, String.Empty);
                            break;

                        default:
                            // Any other custom number exits the handler itself, so the messages
                            // after it in the same batch are not processed.
                            return;
                    }
                }
            }

        }

        private void happLs_OnUpdateMessage(int msg_code, string msg_hint, object msg_object, int source_handle)
        {

            ProcessMessage(msg_code, msg_hint);

        }

        private void ProcessMessage(int msg_code, string msg_hint)
        {
            // As an example, after code 118 arrives, a refresh with code 1005 is dropped until
            // code 109 clears the flag.
            if (bInReinit && (msg_code != WFRF_RUNREINIT))
                return;

            switch (msg_code)
            {
                case WFRF_BEFOREINIT:
                    bInReinit = true; // before reinit
                    break;
                case WFRF_RUNREINIT:
                    bInReinit = false;// reinit
                    break;
                case 103:
                case 117:
                    break;
            }


        }
        #endregion

    }
}
