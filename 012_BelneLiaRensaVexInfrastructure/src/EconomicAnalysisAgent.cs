using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.ActivationDashboard.Infrastructure.Controls;

namespace BelneLia.RensaVex.Infrastructure
{
    /// <summary>
    /// The simulator's part of the economic analysis dashboard. No economic evaluator runs with this
    /// client, so the analysis reports itself not installed: it has no equipment, no costs and never runs;
    /// the dashboard's requests change only the state it is told. The events the dashboard listens to are
    /// declared; the evaluator that would raise them is not here.
    /// </summary>
    public class EconomicAnalysisAgent : IEconomicAnalysisAgent
    {
        public bool IsReady { get { return true; } }
        public bool IsInstalled { get { return false; } }
        public bool IsEconomicsAnalysisRunning { get { return false; } }
        public bool IsEconomisAnalysisActivated { get { return false; } }
        public bool IsEconomisAnalysisAutoRun { get { return false; } }
        public bool IsInputComplete { get { return false; } }
        public bool IsStopEconomicAnalysisOnMidRun { get; set; }
        public bool IsPartialFlowsheetCosting { get; set; }
        public bool IsPartialFlowsheetCostingCompleted { get; set; }
        public bool IsPartialFlowsheetCostingCompletedOnce { get; set; }
        public bool IsEconomicEvaluationBusy { get; set; }
        public DashboardState DashboardState { get; private set; }

        public void OnDashboardRunning() { }
        public void OnDashboardActivating(CancelEventArgs args) { }
        public void OnDashboardNavigationCommand(string parameter = "Default") { }
        public void RefreshDashboard(bool isRunning, string statusMessage, int statusCode) { }
        public void SetDashboardStateWithoutAction(DashboardState dashboardState) { DashboardState = dashboardState; }
        public void ResetDashboard() { }
        public void ResetDashboardButLeaveDashboardOn() { }

        public IEnumerable<EquipmentUtilCostData> OnDashboardGetEquipmentUtilCostData() { return Enumerable.Empty<EquipmentUtilCostData>(); }

        public void OnDashboardGetCapitalAndUtilityValues(out double capitalCostValue, out string capitalCostUnits,
            out double utilityCostValue, out string utilityCostUnits, out double equipmentCost, out double totalDirectCost)
        {
            capitalCostValue = utilityCostValue = equipmentCost = totalDirectCost = 0;
            capitalCostUnits = utilityCostUnits = string.Empty;
        }

        public IEnumerable<UtilityDataProperty> OnDashboardGetOpCostData() { return Enumerable.Empty<UtilityDataProperty>(); }
        public bool OnDashboardHasEvaluationErrors() { return false; }
        public void CloseDashboard() { }
        public void OnDashboardDeactivating(CancelEventArgs args) { }
        public void SynchronizeApplicationAndDashboard(SynchronizeApplicationAndDashboardEventArgs args) { }
        public void StopEconomicAnalysisOnMidRun() { IsStopEconomicAnalysisOnMidRun = true; }
        public void ShowHelp(HelpType eHelpType) { }
        public UnitForKPIs GetDefaultUnitForKPIs() { return new UnitForKPIs { CapitalCost = string.Empty, UtilityCost = string.Empty }; }
        public void ShowIsBusyMessage(string content) { }
        public void InvokeICariusMap(string[] arrayofSelectedBlockIds, string[] arrayofAllBlockIds) { }
        public void InvokeICariusUnMap(string[] arrayofSelectedBlockIds, string[] arrayofAllBlockIds) { }
        public bool UpdatePartialCostSummaryGrid() { return false; }
        public bool RunPartialFlowsheetCost(string lstofBlockIds) { return false; }

        public event EventHandler<RunningEventArgs> RefreshDashboardEvent;
        public event EventHandler ActiveDocumentChangedEvent;
        public event EventHandler CloseDashboardEvent;
        public event EventHandler DocumentCloseEvent;
        public event EventHandler ResetDashboardEvent;
        public event EventHandler ResetDashboardButLeaveDashboardOnEvent;
        public event EventHandler<SynchronizeApplicationAndDashboardEventArgs> SynchronizeApplicationAndDashboardEvent;
        public event EventHandler<UpdateDashboardStatusTextEventArgs> UpdateDashboardStatusTextEvent;
        public event EventHandler<DashboardStateEventArgs> ChangeDashboardStateEvent;
        public event EventHandler EconomicStartRunning;
        public event EventHandler EconomicStopRunning;

        public void RaiseEconomicStartRunningEvent()
        {
            EventHandler handler = EconomicStartRunning;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        public void RaiseEconomicStopRunningEvent()
        {
            EventHandler handler = EconomicStopRunning;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
