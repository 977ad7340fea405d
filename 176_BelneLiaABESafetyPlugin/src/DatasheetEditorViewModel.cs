/*
 * Serves browser messages for the datasheet editor screen. It passes help, credential and close
 * requests to the parent ribbon view model, and the workspace, simulation, selection and mapping
 * messages throw NotSupportedException. SetBrowser has to be called before ShowChromeDevTools can
 * work.
 */
using BelneLia.ABE.SafetyPlugin.Views;
using CefSharp;
using System;
using System.Net;
using System.Windows;

namespace BelneLia.ABE.SafetyPlugin
{
    /// <summary>
    /// The Datasheet Editor screen view model.
    /// </summary>
    internal class DatasheetEditorViewModel: IBrowserMessageHandler
    {
        private SafetyABERibbonViewModel _parent;
        private IWebBrowser _browser;
        public DatasheetEditorViewModel(SafetyABERibbonViewModel parent)
        {
            _parent = parent;
        }

        public SimulationNameMessage GetSimulationName()
        {
            // It returns an empty name with a true flag, whatever the state.
            return new SimulationNameMessage(string.Empty, true);
        }

        public void OnHelpExecuted()
        {
            // Help is skipped when there is no parent, but the credential, close and closed calls
            // below use the parent without a null check.
            if (_parent != null)
            {
                _parent.OnDatasheetEditorHelp();
            }
        }

        public void SetBrowser(IWebBrowser browser)
        {
            _browser = browser;
        }

        public void ShowChromeDevTools()
        {
            // If SetBrowser has not run yet, _browser is null and this throws
            // NullReferenceException.
            _browser.ShowDevTools();
        }

        public NetworkCredential GetCredential()
        {
            return _parent.GetCredential();
        }

        public void SwitchToExplorer()
        {
            // BeginInvoke queues the close on the UI dispatcher, so this method returns before the
            // screen is closed and may be called from a non-UI thread.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                _parent.CloseScreen(this);
            }));
        }

        public void OnClosed()
        {
            _parent.OnScreenClosed(this);
        }

        #region IBrowserMessageHandler not implemented

        /// <summary>
        /// Callers must not send these message types to this screen, because each one throws.
        /// </summary>
        public AdsMapperSafetyAnalysisDataMessage GetSafetyAnalysisCaseData()
        {
            throw new NotSupportedException();
        }

        public SelectedObjectsMessage GetSelectedObjects()
        {
            throw new NotSupportedException();
        }

        public SimulationCaseMessage GetSimulationCase()
        {
            throw new NotSupportedException();
        }

        public void SetSimulationCase(BrowserMessage message)
        {
            throw new NotSupportedException();
        }

        public WorkspaceNameMessage GetWorkspaceName()
        {
            throw new NotSupportedException();
        }

        public void StoreMapping(BrowserMessage message)
        {
            throw new NotSupportedException();
        }

        #endregion IBrowserMessageHandler not implemented
    }
}
