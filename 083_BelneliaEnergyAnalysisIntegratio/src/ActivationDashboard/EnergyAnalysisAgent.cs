namespace Belnelia.EnergyAnalysis.Integration.ActivationDashboard
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using BelneLia.ActivationDashboard.Infrastructure.Contracts;
    using Belnelia.EnergyAnalysis.Integration.Dashboard;
    using Microsoft.Practices.Unity;

    /// <summary>
    /// The simulator's part of the energy analysis dashboard. It is installed and ready where the energy
    /// analyser is installed; activation, results, navigation and saving are the agent helper's work, design
    /// change generation the generate helper's, whose step counter it reads and resets. Each Start/End/Show/
    /// Update/Raise/On... method raises its event; IsAutoRun and IsBusy ask the dashboard through theirs. No
    /// simulation run is started before an analysis (the host solves its case itself), and the exchanger
    /// details, busy message and help need the dashboard's dialogs and help viewer, which are not here: they
    /// do nothing.
    /// </summary>
    public class EnergyAnalysisAgent : IEnergyAnalysisAgent
    {
        private readonly IUnityContainer _container;
        private readonly Dictionary<int, int> _solutionCounts = new Dictionary<int, int>();
        private EnergyAnalysisAgentHelper _helper;
        private GenerateHelper _generator;

        public EnergyAnalysisAgent(IUnityContainer container)
        {
            _container = container;
        }

        private StartEnergyAnalysis Eac { get { return _container.Resolve<IEnergyAnalysis>() as StartEnergyAnalysis; } }

        private EnergyAnalysisAgentHelper Helper { get { return _helper ?? (_helper = new EnergyAnalysisAgentHelper(_container)); } }

        private GenerateHelper Generator
        {
            get { return _generator ?? (_generator = new GenerateHelper(this, Eac, _container, _container.Resolve<IHostApplicationInfoMessenger>())); }
        }

        public bool IsReady { get { return IsInstalled; } }
        public bool IsInstalled { get { return EnergyAnalyzerApplication.IsInstalled; } }
        public bool IsInputComplete { get { return !IsExchangerWarning; } }
        public bool IsUtilitiesWarning { get; set; }
        public bool IsExchangerWarning { get; set; }
        public int LastOpenedTabIndex { get; set; }
        public int NumberAddHXDesigns { get { return Generator.NumberAddHXDesigns; } set { Generator.NumberAddHXDesigns = value; } }
        public int NumberRelocateHXDesigns { get { return Generator.NumberRelocateHXDesigns; } set { Generator.NumberRelocateHXDesigns = value; } }
        public bool? IsFindingDesignChanges { get; set; }
        public bool NeedSaveClose { get; set; }
        public bool NeedsEARerun { get; set; }
        public bool IsReloading { get; set; }
        public int GenerateStep { get { return GenerateHelper.nGenerateStep; } }

        public void ShowMoreExchangerDetails() { }
        public void ShowEEIsBusyMessage() { }
        public void OnShowHelpHtml(int topicId) { }

        public bool IsAutoRun()
        {
            var args = new AutoRunEventArgs();
            Raise(AutoRunEvent, args);
            return args.IsAutoRun;
        }

        public bool IsBusy()
        {
            var args = new IsBusyEventArgs();
            Raise(CheckIfBusyEvent, args);
            return args.IsBusy;
        }

        public void Activate(bool analyze = true) { Helper.Activate(analyze); }
        public ActivationResult RetrieveActivationResult() { return Helper.RetrieveActivationResult(); }
        public void NavigateToViewUtilities() { Helper.NavigateToViewUtilities(); }
        public IEditableObject GenerateEditOptionsContent() { return Helper.GenerateEditOptionsContent(); }
        public bool CanDoGeneration() { return Helper.CanDoGeneration(); }
        public void NavigateToGenerateResult(string path) { Helper.NavigateToGenerateResult(path); }
        public void InitializeEASettings(bool launchEA) { Helper.InitializeEASettings(launchEA); }

        public void DoGeneration()
        {
            IsFindingDesignChanges = true;
            Generator.DoGenerate(NumberAddHXDesigns, NumberRelocateHXDesigns);
        }

        /// <summary>Stops the generation before its next step; the generate helper also calls it when done.</summary>
        public bool CancelGenerate()
        {
            GenerateHelper.bCanceled = true;
            IsFindingDesignChanges = false;
            return true;
        }

        public void SetGenerateUpperLimit(int nAddHX, int nRelocateHX)
        {
            NumberAddHXDesigns = nAddHX;
            NumberRelocateHXDesigns = nRelocateHX;
        }

        /// <summary>Keeps the solution count reported for the step under way.</summary>
        public void OnGenerateProgress(double state, double solutionCount) { _solutionCounts[GenerateStep] = (int)solutionCount; }

        public int GetSolutionCount(int nStep)
        {
            int count;
            return _solutionCounts.TryGetValue(nStep, out count) ? count : 0;
        }

        public void ResetGenerateStep()
        {
            GenerateHelper.nGenerateStep = 0;
            _solutionCounts.Clear();
        }

        public void ClearActivationResults() { IsUtilitiesWarning = IsExchangerWarning = false; }

        public void OnDashboardClosed()
        {
            if (NeedSaveClose)
            {
                SaveAndCloseEAFiles();
            }
        }

        /// <summary>Saves the analyser's file beside the case, then closes the analyser.</summary>
        public void SaveAndCloseEAFiles()
        {
            Helper.TrySaveEnergyAnalyzerResult();
            Eac.DestroyStaticObjects();
        }

        public void StartAnalyze(bool runSimulationIfNecessary, bool bAutoRun = false)
        {
            if (bAutoRun)
            {
                TurnOnAutoRunMode();
            }
            // Activate ends the loading.
            StartLoadingAnalysis();
            Activate(true);
        }

        public event EventHandler<EAGenerateStateEventArgs> EAGenerateStateReported;
        public event EventHandler StartRunningSimulationEvent;
        public event EventHandler EndRunningSimulationEvent;
        public event EventHandler StartLoadingAnalysisEvent;
        public event EventHandler EndLoadingAnalysisEvent;
        public event EventHandler StartExtractingDashboardResultsEvent;
        public event EventHandler ShowDashboardResultsEvent;
        public event EventHandler TurnOnAutoRunModeEvent;
        public event EventHandler ResetDashboardEvent;
        public event EventHandler<UpdateDashboardStatusArgs> UpdateDashboardStatusEvent;
        public event EventHandler AnalysisCompleteEvent;
        public event EventHandler<UpdateLandingFormsEnabledStateArgs> UpdateLandingFormsEnabledStateEvent;
        public event EventHandler<WarningTypeArgs> ShowWarningFormEvent;
        public event EventHandler<AutoRunEventArgs> AutoRunEvent;
        public event EventHandler<IsBusyEventArgs> CheckIfBusyEvent;
        public event EventHandler<IsAnalysisButtonEnabledEventArgs> RefreshIsAnalysisButtonEnabledEvent;

        public void OnEAGenerateStateReported(EAGenerateStateEventArgs report) { Raise(EAGenerateStateReported, report); }
        public void StartRunningSimulation() { Raise(StartRunningSimulationEvent); }
        public void EndRunningSimulation() { Raise(EndRunningSimulationEvent); }
        public void StartLoadingAnalysis() { Raise(StartLoadingAnalysisEvent); }
        public void EndLoadingAnalysis() { Raise(EndLoadingAnalysisEvent); }
        public void StartExtractingDashboardResults() { Raise(StartExtractingDashboardResultsEvent); }
        public void ShowDashboardResults() { Raise(ShowDashboardResultsEvent); }
        public void TurnOnAutoRunMode() { Raise(TurnOnAutoRunModeEvent); }
        public void ResetDashboard() { Raise(ResetDashboardEvent); }
        public void UpdateDashboardStatus(UpdateDashboardStatusArgs args) { Raise(UpdateDashboardStatusEvent, args); }
        public void RaiseAnalysisComplete(EAOperations eaopt = EAOperations.unKnown) { Raise(AnalysisCompleteEvent, new EAUpdateEventArgs { opt = eaopt }); }
        public void UpdateLandingFormsEnabledState(UpdateLandingFormsEnabledStateArgs args) { Raise(UpdateLandingFormsEnabledStateEvent, args); }
        public void ShowWarningForm(WarningType type) { Raise(ShowWarningFormEvent, new WarningTypeArgs { Type = type }); }
        public void RefreshIsAnalysisButtonEnabled(bool isEnabled) { Raise(RefreshIsAnalysisButtonEnabledEvent, new IsAnalysisButtonEnabledEventArgs { IsEnabled = isEnabled }); }

        private void Raise(EventHandler handler, EventArgs args = null)
        {
            if (handler != null) handler(this, args ?? EventArgs.Empty);
        }

        private void Raise<T>(EventHandler<T> handler, T args) where T : EventArgs
        {
            if (handler != null) handler(this, args);
        }
    }
}
