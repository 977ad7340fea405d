/*
 * Handles browser messages for the web explorer tab. It forwards help, credential and
 * workspace-name requests to the parent ribbon view model and holds the CefSharp browser given
 * through SetBrowser. Only those calls, the dev-tools call and OnClosed do work; the remaining
 * handler members throw.
 */
using BelneLia.ABE.SafetyPlugin.Views;
using CefSharp;
using System;
using System.Net;
using System.Windows;

namespace BelneLia.ABE.SafetyPlugin
{
    // Wrapper for any UI interaction that the user can perform on the "Web Explorer" tab, separating
    // out them UI from the back-end actions
    internal class WebExplorerViewModel : IBrowserMessageHandler
    {
        private readonly SafetyABERibbonViewModel _parent;
        private IWebBrowser _browser;

        public WebExplorerViewModel(SafetyABERibbonViewModel parent)
        {
            _parent = parent;
        }

        public SimulationNameMessage GetSimulationName()
        {
            // Always returns an empty name with the flag set to true; no simulation is consulted.
            return new SimulationNameMessage(string.Empty, true);
        }

        public WorkspaceNameMessage GetWorkspaceName()
        {
            // Reads the parent's currently selected workspace on each call.
            return new WorkspaceNameMessage(_parent.SelectedWorkspace);
        }

        public void OnHelpExecuted()
        {
            _parent.OnExplorerHelp();
        }

        public void SetBrowser(IWebBrowser browser)
        {
            _browser = browser;
        }

        // Invokes the 'Chrome Developer Tools', used for debugging, etc.
        public void ShowChromeDevTools()
        {
            // Requires SetBrowser to have been called first.
            _browser.ShowDevTools();
        }

        public System.Net.NetworkCredential GetCredential()
        {
            return _parent.GetCredential();
        }

        public void OnClosed()
        {
            return;
        }

        /// <summary>
        /// From here on, every IBrowserMessageHandler member throws NotSupportedException, so any
        /// message routed to one of them fails on this tab.
        /// </summary>
        public void SwitchToExplorer()
        {
            throw new NotSupportedException();
        }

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

        public void StoreMapping(BrowserMessage message)
        {
            throw new NotSupportedException();
        }
    }
}
