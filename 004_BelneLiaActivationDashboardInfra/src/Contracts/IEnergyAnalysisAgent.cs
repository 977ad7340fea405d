/*
 * Contract for the energy analysis host as the dashboard sees it. It covers readiness and warning
 * flags, activation and result retrieval, and design change generation with progress, step count
 * and upper limits. It also has a set of Start, End, Show and Reset methods, each named like one
 * of its events.
 */
using System;
using System.Windows.Controls;
using System.ComponentModel;
using BelneLia.ActivationDashboard.Infrastructure.Controls;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    public interface IEnergyAnalysisAgent
    {
        bool IsReady { get; }
        bool IsInstalled { get; }
        /// <summary>
        /// indicates if all exchanger sized and rating error free and sim ok
        /// </summary>
        bool IsInputComplete { get; }
        bool IsUtilitiesWarning { get; set; }
        bool IsExchangerWarning { get; set; }
        Int32 LastOpenedTabIndex { get; set; }
        Int32 NumberAddHXDesigns { get; set; }
        Int32 NumberRelocateHXDesigns { get; set; }
        void ShowMoreExchangerDetails();
        //for message communication
        Boolean IsAutoRun();
        Boolean IsBusy();
        void ShowEEIsBusyMessage();
        //finding design change status
        Nullable<bool> IsFindingDesignChanges { get; set; }

        /// <summary>
        /// Reports carry EAGenerateStateEventArgs, whose operation, state and result are fixed at
        /// construction; OnEAGenerateStateReported accepts one such report.
        /// </summary>
        event EventHandler<EAGenerateStateEventArgs> EAGenerateStateReported;
        void OnEAGenerateStateReported(EAGenerateStateEventArgs report);
        /// <summary>
        /// analyze defaults to true, so a bare Activate() call requests analysis as well.
        /// </summary>
        void Activate(bool analyze = true);
        ActivationResult RetrieveActivationResult();
        void NavigateToViewUtilities();
        IEditableObject GenerateEditOptionsContent();
        bool CanDoGeneration();
        void DoGeneration();
        void NavigateToGenerateResult(String path);
        void OnDashboardClosed();
        bool NeedSaveClose { get; set; }
        bool NeedsEARerun { get; set; }
        bool IsReloading { get; set; }
        /// <summary>
        /// Takes the same two doubles that EAGenerateProgressEventArgs carries, in the same order.
        /// </summary>
        void OnGenerateProgress(double state, double solutionCount);
        bool CancelGenerate();
        int GetSolutionCount(int nStep);
        /// <summary>
        /// Takes separate limits for added and relocated exchangers, the same split as
        /// NumberAddHXDesigns and NumberRelocateHXDesigns.
        /// </summary>
        void SetGenerateUpperLimit(int nAddHX, int nRelocateHX);
        int GenerateStep { get; }
        void ResetGenerateStep();
        void InitializeEASettings(Boolean launchEA);
        void ClearActivationResults();

        /// <summary>
        /// Each event here is named after one of the methods that follow, with Event appended. The
        /// contract does not itself say that calling the method raises the event.
        /// </summary>
        event EventHandler StartRunningSimulationEvent;
        event EventHandler EndRunningSimulationEvent;
        event EventHandler StartLoadingAnalysisEvent;
        event EventHandler EndLoadingAnalysisEvent;
        event EventHandler StartExtractingDashboardResultsEvent;
        event EventHandler ShowDashboardResultsEvent;
        event EventHandler TurnOnAutoRunModeEvent;
        event EventHandler ResetDashboardEvent;
        event EventHandler<UpdateDashboardStatusArgs> UpdateDashboardStatusEvent;
        void StartRunningSimulation();
        void EndRunningSimulation();
        void StartLoadingAnalysis();
        void EndLoadingAnalysis();
        void StartExtractingDashboardResults();
        void ShowDashboardResults();
        void TurnOnAutoRunMode();
        void ResetDashboard();
        void UpdateDashboardStatus(UpdateDashboardStatusArgs args);

        //event for notifying dashboard
        event EventHandler AnalysisCompleteEvent;
        /// <summary>
        /// eaopt defaults to EAOperations.unKnown when omitted.
        /// </summary>
        void RaiseAnalysisComplete(EAOperations eaopt = EAOperations.unKnown);

        //Dashboard Landing Forms Enabled Event
        event EventHandler<UpdateLandingFormsEnabledStateArgs> UpdateLandingFormsEnabledStateEvent;
        /// <summary>
        /// The args object passed here carries only HasResult.
        /// </summary>
        void UpdateLandingFormsEnabledState(UpdateLandingFormsEnabledStateArgs args);

        //service events
        event EventHandler<WarningTypeArgs> ShowWarningFormEvent;
        /// <summary>
        /// Takes a bare WarningType, while ShowWarningFormEvent wraps the type in WarningTypeArgs.
        /// </summary>
        void ShowWarningForm(WarningType type);
        //for dashboard autorun, busycheck, and refresh analyze button status
        event EventHandler<AutoRunEventArgs> AutoRunEvent;
        event EventHandler<IsBusyEventArgs> CheckIfBusyEvent;
        event EventHandler<IsAnalysisButtonEnabledEventArgs> RefreshIsAnalysisButtonEnabledEvent;

        void RefreshIsAnalysisButtonEnabled(Boolean isEnabled);

        /// <summary>
        /// Only runSimulationIfNecessary is required; bAutoRun defaults to false.
        /// </summary>
        void StartAnalyze(Boolean runSimulationIfNecessary, Boolean bAutoRun = false);

        void SaveAndCloseEAFiles();

        /// <summary>
        /// Show the help window with the specified topic ID in the environment
        /// </summary>
        /// <param name="topicId">Topic ID</param>
        void OnShowHelpHtml(int topicId);
    }
}
