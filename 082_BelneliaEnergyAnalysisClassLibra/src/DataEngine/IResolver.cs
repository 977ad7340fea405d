/*
 * Declares the catalogue of named data slots and the contract for a store that holds values under
 * string monikers. DataMonikerType groups its slots by prefix into constraints, notes, extraction
 * rules, navigation, engine data and cached results, followed by a long alphabetical block.
 * IDataResolver reads, writes, tears down, saves, loads and scopes values by moniker. The
 * interface takes monikers as strings, not as DataMonikerType values, so the compiler does not
 * check that a moniker names a listed slot.
 */
using System.Collections.Generic;

namespace Belnelia.EnergyAnalysis.ClassLibrary.DataEngine
{
    /// <summary>
    /// Members carry no explicit numbers, so each one is the previous value plus one, starting from
    /// 0. The 169 current members run from 0 to 168, and the byte base allows at most 256.
    /// Inserting, removing or reordering a member renumbers every member after it, which changes
    /// any byte value that was already stored or sent.
    /// </summary>
    public enum DataMonikerType : byte
    {
        Constraint_MinLMTDConrrectionFactor,
        Constraint_MAxAreaPerShell,
        Constraint_ExchangerMinApproachTemperature,
        Constraint_RateOfReturn,
        Constraint_HeatExchangerModel,
        Constraint_GlobalDTmin,
        Constraint_Flowsheets,
        Constraint_GlobalDTminTip,
        Constraint_ProcessType,


        /// <summary>
        /// Blank lines between groups are layout only and the numbering runs on across them: the
        /// Constraint_ members take 0 to 8, Information_Notes is 9 and
        /// DataExtraction_ExtractRule_ExtractLive is 10.
        /// </summary>
        Information_Notes,


        DataExtraction_ExtractRule_ExtractLive,
        DataExtraction_ExtractRule_SegTolerances,
        DataExtraction_ExtractRule_ReactionHeat,
        DataExtraction_ExtractRule_IgnoreStreamSuper,
        DataExtraction_ExtractRule_IgnoreStreamSub,
        DataExtraction_ExtractRule_BoilerWater,
        DataExtraction_ExtractRule_PRBPIgnore,

        /// <summary>
        /// NavigationTree is 17, after the seven extraction rules numbered 10 to 16.
        /// </summary>
        NavigationTree,

        EnginData,
        EnginData_Utility,
        EnginData_UtilityView,
        EnginData_SavingPotentailsHX,
        EnginData_SavingPotentails,
        EnginData_MatchConstraints,
        EnginData_EconomicMatches,
        EnginData_Scenario,
        EnginData_ModifyHeatExchanger,
        /// <summary>
        /// Payback_ModifyHeatExchanger is 27, sitting inside the EnginData_ run (18 to 31) without
        /// that prefix, so selecting the run by name prefix would skip it.
        /// </summary>
        Payback_ModifyHeatExchanger,
        EnginData_AddHeatExchanger,
        EnginData_AddHeatExchanger_Item,
        EnginData_RelocateHeatExchanger,
        EnginData_RelocateHeatExchanger_Item,

        /// <summary>
        /// The CachedData_ members take 32 to 38.
        /// </summary>
        CachedData_DesignIndex,
        CachedData_TotalCapitalCost,
        CachedData_PaybackPeriod,
        CachedData_NewSurfaceArea,
        CachedData_ProjectMapping,
        CachedData_CreatingFirstScenario,
        CachedData_RetrofitIndex,

        // Monikers the integration and UI parts address.
        ActiveViewer,
        /// <summary>
        /// From ActiveViewer at 39 to ZoneUCForScenario at 168, members are in ordinal,
        /// case-sensitive order, so upper-case names sort first, as in
        /// HYSYS_HEATEXCHANGER_ECONOMICMATCHES before HeatExchangerCostRules. A new name put in its
        /// sorted place renumbers every member after it.
        /// </summary>
        AirCoolerParameter,
        AirCoolerUtilities,
        BoilerFeedWaterTemperature,
        CalculationStream,
        CapitalCost_Scenario_Total,
        CaseScenarioUtilities,
        ConceptualNewSurfaceArea_Total,
        CorrectionFactor_0_100,
        CostRules,
        EARibbonInfo,
        EconEvalParamFactor,
        EconEvalParamUtiCostResults,
        EnergyLossAnalysisEnabled,
        ExchangerInformation,
        ExchangerMinApproachT,
        ExtraCapitalCost,
        ExtraCapitalSummary,
        FirstTimeUser,
        FlowsheetDisplay,
        FurnaceUtilities,
        GlobalAreaStatistics,
        HXNParameter,
        HYSYSPinchAnalysisToolGlobalDetaTMin,
        HYSYS_HEATEXCHANGER_COSTING_RATEOFRETURN,
        HYSYS_HEATEXCHANGER_ECONOMICMATCHES,
        HeatExchangerCostRules,
        HeatExchangerJsonAnalysisView,
        HeatExchangerOfRetrofit,
        HeatExchangerOfScenario,
        HeatExchangersMonitorView,
        HeatMatchStreamCollection,
        HeaterCoolerExcludeRxnHeat,
        HysysProject,
        IgnoreLiveSteamSubCoolingDisabled,
        IgnoreLiveSteamSuperHeating,
        LMTDCorrectionFactor,
        LocationHXView,
        LocationRelocateHXView,
        MatchShowMatrix,
        MaxAreaPerShell,
        ModifyHeatExchanger_SummaryUtility,
        ModifyHeatExchanger_Surfacearea,
        NewAreaSummary,
        NewHeatExchangerPayback,
        NewHeatExchangerSurfaceArea,
        NewbackSAData,
        OriginalUtilityInformation,
        OwnedRetroffitDesignIndex,
        PROJECT,
        PROJECT_DELTAMINTEMPERATURE,
        PROJECT_DT_ENABLE,
        PROJECT_HX_APPROACHTEMP_RATIO,
        PROJECT_HX_EMISSION_COEFFICIENT,
        PROJECT_TEMPERATURE,
        PacketExtraCapitalCost,
        PacketExtraCapitalCostTotal,
        PacketModifyHXDataSurface,
        PacketModifyHXPayback,
        PacketNewHX,
        PacketNewHXDataSurface,
        PacketRelocateHX,
        PacketRelocateHXDataSurface,
        PacketSummary,
        PacketTotalRequiredArea,
        PaybackPeriod,
        PaybackPeriod_Scenario_Total,
        PaybackSummary,
        PerProcessType,
        PinchAdvancedFactorMax,
        PipeUtilities,
        PreRelocateHeatExchangerSummaries,
        ProcessType,
        ProjectDTMin,
        ProjectDescription,
        ProjectLockValue,
        ProjectParameter,
        ProjectRateOfReturn,
        ProjectReloSelectedPayback,
        ProjectReloSolveNewArea,
        ProjectRelocateExtralCapitalCost,
        ProjectRelocateLowestDesignIndex,
        ProjectRelocateSurfaceArea,
        ProjectSettleCorrectionFactor,
        ProjectSetup,
        ProjectSetupMatchShowMatrix,
        ProjectState,
        ProjectSummaryUtilities,
        PumpRecycleBypassTreatedAsIgnored,
        RelocateHeatExchangerSurfaceArea,
        RetrofitAddedUtilityCold,
        RetrofitAddedUtilityCost,
        RetrofitAddedUtilityHot,
        RetrofitAmount,
        RetrofitDesignHeatExchangerGroupCollection,
        RetrofitDesignIndex,
        RetrofitDesignRelateIndex,
        RetrofitInformation,
        RetrofitPerformance,
        RetrofitSummaryUtilityInformation,
        RetrofitSurfaceAreanCollection,
        STREAM_NAME_ADDED,
        STREAM_NAME_REMOVED,
        ScenarioPageRetrofitRowR32Sum,
        ScenarioPageRetrofitRowR33Sum,
        SegmentTolerance,
        SelectResultConfiguration,
        SelectedDesignIndex,
        SubflowsheetDetaTminSize,
        SubflowsheetGlobalDeltaMinTemp,
        SubflowsheetGlobalDeltaMinTooltip,
        SubflowsheetProcessTypeFlowsheetName,
        SummaryUtilities,
        SurfaceAreaHXandSegment,
        SurfaceAreaMultiple,
        SurfaceAreaRelocated,
        SurfaceAreanBaseViewCollection,
        TOPOLOGY_CHANGED,
        TargetUtilities,
        TotalNewSurfaceArea,
        TotalPaybackPeriod,
        UTILITY,
        UserSelectedNewHeatExchangerIndex,
        Utilities,
        Utility,
        UtilityCollection,
        UtilityInformation,
        UtilityView,
        YearTotalCost,
        ZoneUCForScenario,
    }

    public interface IDataResolver
    {
        /// <summary>The values stored at the moniker and under it, by their full moniker.</summary>
        dynamic ResolveData(string moniker);

        /// <summary>
        /// Generic form of the dynamic overload: the caller fixes the expected type T at compile
        /// time instead of receiving a dynamic result that binds only at run time.
        /// </summary>
        T ResolveData<T>(string moniker);

        /// <summary>
        /// The result is a bool flag. When a caller passes no attributes, C# supplies an empty
        /// params array, not null.
        /// </summary>
        bool Write(string moniker, object value, params KeyValuePair<string, object>[] attributes);

        void Teardown(string moniker);

        /// <summary>
        /// Save returns the store's state as a string. Load takes an optional string named for XML
        /// whose default is null, so a call with no argument reaches the implementation with null.
        /// </summary>
        string Save();

        void Load(string sourceXml = null);

        /// <summary>
        /// Active, ClearProjectKeys and RemoveClosedFile all take plain strings, a path, a project
        /// key and a file path, so the compiler cannot tell them apart. Each caller must pass the
        /// kind of value the parameter names.
        /// </summary>
        void Active(string path);

        void ClearProjectKeys(string projKey);

        void RemoveClosedFile(string filePath);
    }
}
