/*
 * Contract between the dashboard and the economic analysis host. It covers status flags the
 * dashboard reads or sets and calls for activation, navigation, reset and close. It also covers
 * queries for cost data and KPI units, events that push refresh, status and state changes back,
 * and partial flowsheet costing over block ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BelneLia.ActivationDashboard.Infrastructure.Controls;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    public interface IEconomicAnalysisAgent
    {
        bool IsReady { get; }
        bool IsInstalled { get; }

        bool IsEconomicsAnalysisRunning { get; }
        bool IsEconomisAnalysisActivated { get; }
        bool IsEconomisAnalysisAutoRun { get; }
        bool IsInputComplete { get;  }
        bool IsStopEconomicAnalysisOnMidRun { set; get; }
        bool IsPartialFlowsheetCosting { set; get; }
        bool IsPartialFlowsheetCostingCompleted { set; get; }
        bool IsPartialFlowsheetCostingCompletedOnce { set; get; }

        void OnDashboardRunning();
        /// <summary>
        /// Takes CancelEventArgs, so the implementation can set Cancel to veto activation;
        /// OnDashboardDeactivating does the same for deactivation.
        /// </summary>
        void OnDashboardActivating(CancelEventArgs args);
        /// <summary>
        /// A caller that passes no parameter sends the literal "Default".
        /// </summary>
        void OnDashboardNavigationCommand(String parameter = "Default");
        void RefreshDashboard(Boolean isRunning, string statusMessage, int statusCode);
        void SetDashboardStateWithoutAction(DashboardState dashboardState);
        void ResetDashboard();
        void ResetDashboardButLeaveDashboardOn();

        //Economic analysis
        IEnumerable<EquipmentUtilCostData> OnDashboardGetEquipmentUtilCostData();
        /// <summary>
        /// Returns six values in one call through out parameters. Capital and utility cost each
        /// come with a units string; equipmentCost and totalDirectCost have none.
        /// </summary>
        void OnDashboardGetCapitalAndUtilityValues(out double capitalCostValue, out string capitalCostUnits,
            out double utilityCostValue, out string utilityCostUnits, out double equipmentCost, out double totalDirectCost);
        IEnumerable<UtilityDataProperty> OnDashboardGetOpCostData();
        Boolean OnDashboardHasEvaluationErrors();

        void CloseDashboard();
        void OnDashboardDeactivating(CancelEventArgs args);
        void SynchronizeApplicationAndDashboard(SynchronizeApplicationAndDashboardEventArgs args);
        void StopEconomicAnalysisOnMidRun();
		void ShowHelp(HelpType eHelpType);
        UnitForKPIs GetDefaultUnitForKPIs();
        event EventHandler<RunningEventArgs> RefreshDashboardEvent;
        event EventHandler ActiveDocumentChangedEvent;
        event EventHandler CloseDashboardEvent;
        event EventHandler DocumentCloseEvent;
        event EventHandler ResetDashboardEvent;
        event EventHandler ResetDashboardButLeaveDashboardOnEvent;
        event EventHandler<SynchronizeApplicationAndDashboardEventArgs> SynchronizeApplicationAndDashboardEvent;
        event EventHandler<UpdateDashboardStatusTextEventArgs> UpdateDashboardStatusTextEvent;
        event EventHandler<DashboardStateEventArgs> ChangeDashboardStateEvent; // to chage the state for start and stop button.
        event EventHandler EconomicStartRunning;
        /// <summary>
        /// The raise methods let outside code fire EconomicStartRunning and EconomicStopRunning
        /// through the agent, since a C# event can only be invoked inside its declaring type.
        /// </summary>
        void RaiseEconomicStartRunningEvent();
        event EventHandler EconomicStopRunning;
        void RaiseEconomicStopRunningEvent();
        void ShowIsBusyMessage(string content);
        Boolean IsEconomicEvaluationBusy { get; set; }  //don't block UI while economic formulas are being changed


        /// <summary>
        /// Map and unmap take the selected block ids and the full block id list as separate arrays,
        /// while RunPartialFlowsheetCost takes its block ids as one string.
        /// </summary>
        void InvokeICariusMap(string[] arrayofSelectedBlockIds, String[] arrayofAllBlockIds);
        void InvokeICariusUnMap(string[] arrayofSelectedBlockIds, String[] arrayofAllBlockIds);
        Boolean UpdatePartialCostSummaryGrid();
        Boolean RunPartialFlowsheetCost(string lstofBlockIds);
    }
}
