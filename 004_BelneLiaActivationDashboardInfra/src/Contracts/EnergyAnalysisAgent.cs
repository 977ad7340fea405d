/*
 * Data carriers passed between the energy analysis agent and the dashboard. ActivationResult holds
 * display-ready values for cooling, heating, GHG, utility cost and totals, and EAGenerateResult
 * describes one design change found by generation. The event argument classes report generation
 * state, progress, refresh requests, warnings, landing form enablement and status control updates.
 * The Controls namespace supplies StatusControlDisplayMode for UpdateDashboardStatusArgs.
 */
using System;

using BelneLia.ActivationDashboard.Infrastructure.Controls;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// Every value here is a string except ShowWarning, so numbers arrive already formatted, with
    /// their units held in separate members.
    /// </summary>
    public class ActivationResult
    {
        public Boolean ShowWarning { get; set; }
        public String CoolingCurrentValue { get; set; }
        public String CoolingTotalValue { get; set; }
        public String CoolingUnits { get; set; }
        public String CoolingTotalCost { get; set; }
        public String CoolingCurrentCost { get; set; }
        public String CoolingSavingPotential { get; set; }
        public String CoolingTooltipUnits { get; set; }


        public String HeatingCurrentValue { get; set; }
        public String HeatingTotalValue { get; set; }
        public String HeatingUnits { get; set; }
        public String HeatingTotalCost { get; set; }
        public String HeatingCurrentCost { get; set; }
        public String HeatingSavingPotential { get; set; }
        public String HeatingTooltipUnits { get; set; }

        public String GHGCurrentValue { get; set; }
        public String GHGTotalValue { get; set; }
        public String GHGUnits { get; set; }
        public String GHGTotalCost { get; set; }
        public String GHGCurrentCost { get; set; }
        public String GHGSavingPotential { get; set; }
        public String GHGTooltipUnits { get; set; }

        public String UtilityCostCurrentValue { get; set; }
        public String UtilityCostTotalValue { get; set; }
        public String UtilityCostUnits { get; set; }

        /// <summary>
        /// These two are public fields rather than properties like the rest, so anything that
        /// discovers members as properties, such as WPF data binding, does not see them.
        /// </summary>
        public String CapitalCostUnit;
        public String AreaUnit;

        public String UtilityPercent { get; set; }

        public String GHGCostCurrentValue { get; set; }
        public String GHGCostTotalValue { get; set; }
        public String GHGCostUnits { get; set; }
        public String GHGPercent { get; set; }

        public String TotalUnits { get; set; }
        public String TotalCurrentValue { get; set; }
        public String TotalTargetValue { get; set; }

        public String TotalFlowSavingPercent { get; set; }
        public String TotalFlowSavingPercentDB { get; set; }
        public String HeatingFlowSavingPercent { get; set; }
        public String CoolingFlowSavingPercent { get; set; }
        public String GHGFlowSavingPercent { get; set; }

        public String HeatingCostSavingPercent { get; set; }
        public String CoolingCostSavingPercent { get; set; }

        public String TotalFlowDifference { get; set; }
        public String HeatingFlowDifference { get; set; }
        public String CoolingFlowDifference { get; set; }
        public String GHGFlowDifference { get; set; }

        public String TotalCostDifference { get; set; }

    }

    /// <summary>
    /// Kind of design change found by the generation
    /// </summary>
    public enum EAGenerateOperation { Modify = 0, Add, Relocate, Create, AddArea = Modify, AddHX = Add, RelocateHX = Relocate }

    /// <summary>
    /// State of a generation operation
    /// </summary>
    public enum EAGenerateState { NotRun = 0, Running, Succeeded, Failed, Clear, Started = Running, StartFailed = 5, SucceededButRejected = 6 }

/// <summary>
/// One design change found by generation, with its figures kept as preformatted strings.
/// </summary>
public class EAGenerateResult
    {
        public string DesignChange { get; set; }
        public string EnergySaving { get; set; }
        public string Payback { get; set; }
        public string NewArea { get; set; }
        public string CapitalCost { get; set; }
        public string EnergyCost { get; set; }
        public string NavigationPath { get; set; }
        /// <summary>
        /// EAGenerateOperation has aliases that share values: AddArea equals Modify (0), AddHX
        /// equals Add (1), RelocateHX equals Relocate (2), and Create is 3. Once assigned, an alias
        /// cannot be told apart from its twin.
        /// </summary>
        public EAGenerateOperation Operation { get; set; }
    }
    /// <summary>
    /// Setters are private, so the operation, state and result are fixed at construction.
    /// </summary>
    public class EAGenerateStateEventArgs : EventArgs
    {
        public EAGenerateOperation Operation { get; private set; }
        /// <summary>
        /// EAGenerateState also has aliases: Started equals Running (1), and after Clear (4) come
        /// StartFailed (5) and SucceededButRejected (6). A switch cannot list both names of one
        /// value as separate cases.
        /// </summary>
        public EAGenerateState State { get; private set; }
        public EAGenerateResult Result { get; private set; }
        public EAGenerateStateEventArgs(EAGenerateOperation operation, EAGenerateState state, EAGenerateResult result)
        {
            Operation = operation;
            State = state;
            Result = result;
        }
    }

    /// <summary>
    /// Both values are doubles taken positionally as state, then solution count, the same order as
    /// IEnergyAnalysisAgent.OnGenerateProgress.
    /// </summary>
    public class EAGenerateProgressEventArgs : EventArgs
    {
        public double StatusForUI { get; set; }
        public double SolutionSucceedNumber { get; set; }
        public EAGenerateProgressEventArgs(double state,double solutionnum)
        {
            StatusForUI = state;
            SolutionSucceedNumber = solutionnum;
        }
    }

    /// <summary>
    /// Carries one flag saying whether a data change should also refresh the view; it is the
    /// argument type of IEnergyAnalysisMessenger.DataChanged.
    /// </summary>
    public class EARefreshEventArgs : EventArgs
    {
        public bool refreshView { get; set; }
        public EARefreshEventArgs(bool refresh)
        {
            refreshView = refresh;
        }
    }

    /// <summary>
    /// This class defines enum to define the issue type for warning dialog.
    /// </summary>
    public enum WarningType { None, UtilitiesWarning, ExchangerWarning, Exchangers = ExchangerWarning, SelfImprovements };

    /// <summary>
    /// Type is WarningType.None unless set; Exchangers is another name for ExchangerWarning.
    /// </summary>
    public class WarningTypeArgs: EventArgs
    {
        public WarningType Type { get; set; }
    }


    /// <summary>
    /// Event argument for UpdateLandingFormsEnabledState
    /// </summary>
    public class UpdateLandingFormsEnabledStateArgs : EventArgs
    {
        public Boolean HasResult { get; set; }
    }

    /// <summary>
    /// Event argument for Update Dashboard Status
    /// </summary>
    public class UpdateDashboardStatusArgs: EventArgs
    {
        /// <summary>
        /// Status Control Mode
        /// </summary>
        public StatusControlDisplayMode Mode { get; set; }

        /// <summary>
        /// Hint to be displayed as tooltip
        /// </summary>
        public String Hint { set; get; }
    }
}
