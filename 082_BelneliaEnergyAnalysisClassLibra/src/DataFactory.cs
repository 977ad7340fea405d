using System;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    #region Enum

    /// <summary>
    /// Message codes are matched by number, not by name, so changing any value breaks whatever
    /// sends or reads that code.
    /// </summary>
    public enum BackDoorMessageTypeEnum
    {
        Unknow = -1,

        DataExtractionRules_BoilerFeedWaterTemperature = 201,
        DataExtractionRules_PRBPIgnoreOrTreat = 207,
        DataExtractionRules_IgnoreSteamSubCooling = 208,
        DataExtractionRules_IgnoreSteamSuper = 209,
        DataExtractionRules_ExtractLiveSteam = 211,
        DataExtractionRules_SegTolerances = 219,
        DataExtractionRules_ReactionHeat = 414,

        HeatExchangerCost_ReturnRate = 300,
        HeatExchangerCost_OperationLifeOfPlant = 301,
        HeatExchangerCost_OperationHoursPerYear = 302,

        HeatExchangerCost_Name = 500,
        HeatExchangerCost_VariableA = 501,
        HeatExchangerCost_VariableB = 502,
        HeatExchangerCost_VariableC = 503,
        /// <summary>
        /// Shares the value 5001 with ModifyXchanger_DeltaMinimumHotTemperatures, so a raw 5001
        /// converts back to only one of the two names, and a switch cannot hold both.
        /// </summary>
        HeatExchangerCost_Models = 5001,

        HeatExchangerCost_HTConfig = 101,

        Names = 555,
        Factors = 556,
        DeltaMinTemperature = 557,
        TopologyChangeStatus = 558,

        CarbonFee = 194,

        Streams_Configs = 510,
        Streams_HotProcess = 511,
        Streams_ColdProcess = 512,

        Utility_DeltaTemperature = 442,
        Utility_DeltaTemperatures = 4421,

        MatchConstraints_ColdStream = 100,
        MatchConstraints_HeatStream = 1001,
        MatchConstraints_Config = 1200,

        ModifyXchanger_HXName = 3001,
        ModifyXchanger_RequiredArea = 3021,
        ModifyXchanger_ExistingArea = 3201,
        ModifyXchanger_NewArea = 7081,
        ModifyXchanger_ExtraShells = 401,
        ModifyXchanger_ExtraCapitalCost = 7881,
        ModifyXchanger_MaxExtraArea = 712,
        ModifyXchanger_MinTemperature = 605,
        ModifyXchanger_Locked = 317,
        ModifyXchanger_AddNewAreaHot = 752,
        ModifyXchanger_AddNewAreaCold = 753,
        ModifyXchanger_HeatFlows = 310,
        /// <summary>
        /// Shares the value 786 with SavingPotentails_UtilityGHGCoeff, so a switch cannot list both
        /// names, and converting 786 back gives only one of them.
        /// </summary>
        ModifyXchanger_PaybackPeriod = 786,

        ModifyXchanger_HeatExchangerTypes = 981,
        ModifyXchanger_HotStreamName = 348,
        ModifyXchanger_ColdStreamName = 345,
        ModifyXchanger_UtilityName = 780,
        ModifyXchanger_DeltaMinimumHotTemperatures = 5001,
        ModifyXchanger_DeltaMinimumColdTemperatures = 5011,
        ModifyXchanger_HotInletT = 3479,
        ModifyXchanger_HotOutletT = 3469,
        ModifyXchanger_ColdInletT = 3449,
        ModifyXchanger_ColdOutletT = 3439,
        ModifyXchanger_UtilityMassFlow = 104,
        SavingPotential_UtilTargetMassFlow = 1042,

        BaseScenarioDesignNumber = 5963,

        ModifyXchanger_BaseLoad = 3185,
        ModifyXchanger_DesignLoad = 3041,
        ModifyXchanger_LMTDCorrection = 700,
        ModifyXchanger_UpdateOper = 2094,

        SavingPotentails_UtilityTargets = 440,
        SavingPotentails_UtilityNames = 659,
        SavingPotentails_UtilityTypes = 450,
        SavingPotentails_UtilityGHGCoeff = 786,
        SavingPotentails_UtilityInletTemp = 4402,
        SavingPotentails_UtilityOutletTemp = 4412,
        SavingPotentails_HeatFlows = 600,
        SavingPotentails_CostIndices = 445,
        SavingPotentails_HeatEnergyTarget = 107,
        SavingPotentails_ColdEnergyTarget = 108,
        /// <summary>
        /// These statuses use small values such as 1 and 11 that sit apart from the three- and
        /// four-digit ranges used elsewhere. A new member must not reuse them.
        /// </summary>
        SavingPotentials_HotUtilStatus = 1,
        SavingPotentials_ColdUtilStatus = 11,
        SavingPotentials_UtilStatus = 234,

        RetrofitStatus = 1033,
        AddXchanger_Area = 3022,
        AddXchanger_NumberOfShells = 3023,
        AddXchanger_NewArea = 3069,
        AddXchanger_ExtraShells = 3079,
        AddXchanger_CapitalCost = 3011,
        Xchanger_BaseCapitalCost = 3018,
        Xchanger_CurrentCapitalCost = 3019,
        AddXchanger_Payback = 7861,
        AddXchanger_ExtraCapitalCost = 711,
        AddXchanger_EnergySaving = 788,
        AddXchanger_HotSideHXName = 782,
        AddXchanger_ColdSideHXName = 784,
        AddXchanger_TotalCapitalCost = 7871,

        Retrofit_CurrentHXName = 857,
        Retrofit_CurrentHXIndex = 858,

        RelocateXchanger_Name = 3024,
        AddXchanger_Name = 303,
        AddExchanger_IsNewHX = 616,
        AddAndRelocate_RetrofitStatus = 1034,
        XChanger_HXDoF = 305,
        CheckRetrofitReady = 333,
        RetrofitDesign_LogFile = 299,

        Summary_ScenarioName = 258,
        Summary_ScenarioIndex = 255,
        Summary_LMTDCorrection = 765,
        Summary_AddHXDesign = 767,
        Summary_RelocateHXDesign = 768,
        Summary_ExchangerMinApproachTemperature = 607,
        Summary_ExchangerMaxAreaPerShell = 304,

        SavingPotentials_Feasible = 610,
        SavingPotentials_OverallU = 701,
        SavingPotentials_SimUBool = 599,
        SavingPotentials_UserUBool = 6001,
        SavingPotentials_AllHXNames = 3049,
        SavingPotentials_HotStreamFilter = 811,
        SavingPotentials_ColdStreamFilter = 812,

        SavingPotentials_CrossPinchLoad = 602,
        SavingPotentials_HotStreamHeatLoad = 603,
        SavingPotentials_ColdStreamHeatLoad = 604,
        SavingPotentials_HotSidePinch = 611,
        SavingPotentials_ColdSidePinch = 612,
        SavingPotentials_HotStreamInletTemp = 613,
        SavingPotentials_HotStreamOutletTemp = 614,
        SavingPotentials_ColdStreamInletTemp = 615,
        SavingPotentials_ColdStreamOutletTemp = 616,
        SavingPotentials_CondReb = 594,
        SavingPotentials_CoolerAbove = 595,
        SavingPotentials_CoolerBelow = 596,
        SavingPotentials_HeaterAbove = 597,
        SavingPotentials_HeaterBelow = 598,
        /// <summary>
        /// Unknow (-1) is the only negative value. Any other code that is not listed still casts
        /// into this enum without an error.
        /// </summary>
        SavingPotentails_BaseScenarioIndex= 205,

    }

    public enum HeatExchangerType
    {
        Unknow = -1,
        HeatExchanger = 0,
        FireHeater = 1
    }

    /// <summary>
    /// This enum is marked Serializable, so stored data may hold its numeric values. Renumbering
    /// members would change how saved projects load.
    /// </summary>
    [Serializable]
    public enum UMethodType
    {
        NONE = -1,
        AEA = 00,
        Simulation = 01,
        UserSpec = 02
    }

    [Serializable]
    public enum UtilStatusType
    {
        NONE = -1,
        COLDSUFF = 0,
        HOTSUFF = 1,
        COLDINSUFF = 2,
        HOTINSUFF = 3,
        COLDCP = 4,
        HOTCP = 5
    }

    [Serializable]
    public enum UtilityType
    {
        NONE = -1,
        COOLING = 0,
        HEATING = 1
    }

    /// <summary>
    /// The values run out of declaration order: Above is 0 and UnKnow is 3. Code that stores or
    /// compares the number must keep these values.
    /// </summary>
    public enum HeatExchangerPinchValueComparison
    {
        UnKnow = 3,
        Below = 1,
        Above = 0,
        Across = 2
    }


    /// <summary>
    /// The values are powers of two, so they can be combined as flags, for example Summary |
    /// AddHeatExchanger = 9. A new member needs the next free bit, 16. No [Flags] attribute is
    /// applied, so a combined value prints as a number.
    /// </summary>
    [Serializable]
    public enum UtilityBelongTo
    {
        Unknow = -1,
        Summary = 1,
        ModifyHeatExchanger = 2,
        RelocateHeatExchanger = 4,
        AddHeatExchanger = 8,
    }
    #endregion
}
