/*
 * Declares an internal handler contract tied to a CefSharp browser. Its Get methods return typed
 * messages about case data, selection, simulation and workspace, while SetSimulationCase and
 * StoreMapping take a BrowserMessage.
 */
namespace BelneLia.ABE.SafetyPlugin.Views
{
    using System.Net;

    internal interface IBrowserMessageHandler
    {
        AdsMapperSafetyAnalysisDataMessage GetSafetyAnalysisCaseData();

        SelectedObjectsMessage GetSelectedObjects();

        SimulationCaseMessage GetSimulationCase();

        SimulationNameMessage GetSimulationName();

        void SetSimulationCase(BrowserMessage message);

        WorkspaceNameMessage GetWorkspaceName();

        void StoreMapping(BrowserMessage message);

        void SwitchToExplorer();

        void OnHelpExecuted();

        void ShowChromeDevTools();

        /// <summary>
        /// Supplies the CefSharp browser instance the handler works with.
        /// </summary>
        void SetBrowser(CefSharp.IWebBrowser browser);

        NetworkCredential GetCredential();

        void OnClosed(); 
    }
}
