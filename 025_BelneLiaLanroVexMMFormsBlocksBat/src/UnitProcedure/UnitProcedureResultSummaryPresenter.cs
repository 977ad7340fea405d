/*
 * Opens the Unit Procedure summary-results screen in the active shell window, or brings it forward
 * if it is already open. Each call resolves the shell application from the Unity container and
 * builds a screen subject from the flowsheet path. It then searches the window for a screen that
 * already matches the summary-results factory key and that subject. A match is activated;
 * otherwise the shell is asked to show a new screen for the same key and subject.
 */
using System;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using TormedorShell.Infrastructure;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure {
    /// <summary>
    ///  This class is used to handle presentation of the Unit Procedure Result Summary screen.
    /// </summary>
    internal class UnitProcedureResultSummaryPresenter : IUnitProcedureResultSummaryPresenter {
        #region Private fields

        /// <summary>
        /// Used on each call to resolve the shell application. The constructor guarantees it is
        /// never null.
        /// </summary>
        private readonly IUnityContainer _unityContainer;

        #endregion Private fields

        #region Constructor

        public UnitProcedureResultSummaryPresenter(IUnityContainer unityContainer) {
            if (unityContainer == null) {
                throw new ArgumentNullException("unityContainer");
            }

            _unityContainer = unityContainer;
        }

        #endregion Constructor

        #region Public methods

        /// <summary>
        ///  Show the Unit Procedure Result Summary screen.
        /// </summary>
        /// <param name="contextFlowsheetPath">The flowsheet path for the screen context.</param>
        public void ShowResultSummaryScreen(string contextFlowsheetPath) {
            // With no active window there is nowhere to show the screen, so the call does nothing.
            var shellWindow = this.GetActiveShellWindow();
            if (shellWindow == null) {
                return;
            }

            var screenSubject = new SummaryResultsScreenSubject() {
                ContextFlowsheetPath = contextFlowsheetPath
            };

            // The search uses the same factory key and subject that a new screen would be shown
            // with.
            var existingResultsScreen =
                shellWindow.FindScreen(x => x.SatisfiesScreenRequirements(
                        ScreenFactoryKeys.UnitProcedureSummaryResultsScreenFactory,
                        screenSubject));
            if (existingResultsScreen != null) {
                shellWindow.ActivateScreen(existingResultsScreen);
            } else {
                // The reuse option asks the shell to reuse a screen matching both factory key and
                // subject, the same pair the search above checked.
                var showScreenArgs = new ShowScreenEventArgs() {
                    ScreenFactoryKey = ScreenFactoryKeys.UnitProcedureSummaryResultsScreenFactory, 
                    ScreenSubject = screenSubject,
                    ReuseExisting = ShowScreenReuseOptions.ReuseExistingMatchingFactoryKeyAndSubject
                };
                shellWindow.ShowScreen(showScreenArgs);
            }
        }

        #endregion Public methods

        #region Private methods

        private IShellMainWindow GetActiveShellWindow() {
            // Resolved on every call rather than stored, so the active window is read at the time
            // of the call.
            IShellApplication shellApp = _unityContainer.Resolve<IShellApplication>();
            return shellApp.ActiveWindow;
        }

        private string CreateResultsFormTitle(string contextFlowsheetPath) {
            if (!string.IsNullOrEmpty(contextFlowsheetPath)) {
                return string.Format("{0} - {1}",
                    BatchProcessResources.UnitProcedure_SummaryResults_GraphView_Title, contextFlowsheetPath);
            }

            return BatchProcessResources.UnitProcedure_SummaryResults_GraphView_Title;
        }

        #endregion Private methods
    }
}
