using System.Collections.Generic;

namespace Belnelia.EnergyAnalysis.ClassLibrary.DataEngine
{
    /// <summary>
    /// This enum is backed by a byte, so it is limited to 256 members. The values are implicit and
    /// follow declaration order, so inserting a member shifts every later value.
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


        Information_Notes,


        DataExtraction_ExtractRule_ExtractLive,
        DataExtraction_ExtractRule_SegTolerances,
        DataExtraction_ExtractRule_ReactionHeat,
        DataExtraction_ExtractRule_IgnoreStreamSuper,
        DataExtraction_ExtractRule_IgnoreStreamSub,
        DataExtraction_ExtractRule_BoilerWater,
        DataExtraction_ExtractRule_PRBPIgnore,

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
        Payback_ModifyHeatExchanger,
        EnginData_AddHeatExchanger,
        EnginData_AddHeatExchanger_Item,
        EnginData_RelocateHeatExchanger,
        EnginData_RelocateHeatExchanger_Item,

        CachedData_DesignIndex,
        CachedData_TotalCapitalCost,
        CachedData_PaybackPeriod,
        CachedData_NewSurfaceArea,
        CachedData_ProjectMapping,
        CachedData_CreatingFirstScenario,
        CachedData_RetrofitIndex,
    }

    /// <summary>
    /// This is the contract for a store of values addressed by string monikers, which can be
    /// persisted as XML.
    /// </summary>
    public interface IDataResolver
    {
        object ResolveData(string moniker);

        /// <summary>
        /// Typed form of ResolveData. What it returns for a missing moniker or a value of the wrong
        /// type depends on the implementation.
        /// </summary>
        T ResolveData<T>(string moniker);

        /// <summary>
        /// The bool result reports whether the write took effect. The attributes travel with the
        /// value as name/value pairs.
        /// </summary>
        bool Write(string moniker, object value, params KeyValuePair<string, object>[] attributes);

        void Teardown(string moniker);

        /// <summary>
        /// Save returns the whole store as a string; Load takes that same string back as sourceXml.
        /// </summary>
        string Save();

        void Load(string sourceXml);

        void Active(string path);

        /// <summary>
        /// Removes only the entries under the given project key, unlike Teardown, which removes a
        /// single moniker.
        /// </summary>
        void ClearProjectKeys(string projKey);

        void RemoveClosedFile(string filePath);
    }
}
