/*
 * Defines the fixed set of stream report properties as shared static instances: twenty-four
 * state-condition properties and seventeen batch properties, each built once in the static
 * constructor from an engine name, a number, a localized label and several member-name strings.
 * Two lazily built read-only lists group them, and the Find methods search those lists by engine
 * name, checking the quick-access list first. Several entries are given one of the private
 * substream predicates at the end. Those predicates read ResultContext's substream constants and
 * its HasNCSubstream flag, so their answers follow ResultContext's cached model state and can
 * change after ResultContext.Reset.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    /// <summary>
    /// All members are static and every setter is private, so each property below is assigned only
    /// by the static constructor and the same instance is shared by every caller for the life of
    /// the process.
    /// </summary>
    public static class BasisStreamProperties
    {
        /// <summary>
        /// Quick-access state-condition properties. The runtime runs the static constructor before
        /// any of these can be read, so a reader never sees them unassigned.
        /// </summary>
        public static StateConditionProperty Temperature { get; private set; }
        public static StateConditionProperty Pressure { get; private set; }
        public static StateConditionProperty MolarVaporFraction { get; private set; }
        public static StateConditionProperty MolarLiquidFraction { get; private set; }
        public static StateConditionProperty MolarSolidFraction { get; private set; }
        public static StateConditionProperty MassVaporFraction { get; private set; }
        public static StateConditionProperty MassLiquidFraction { get; private set; }
        public static StateConditionProperty MassSolidFraction { get; private set; }
        public static StateConditionProperty MolarEnthalpy { get; private set; }
        public static StateConditionProperty MassEnthalpy { get; private set; }
        public static StateConditionProperty EnthalpyFlow { get; private set; }
        public static StateConditionProperty MolarEntropy { get; private set; }
        public static StateConditionProperty MassEntropy { get; private set; }
        public static StateConditionProperty MolarDensity { get; private set; }
        public static StateConditionProperty MassDensity { get; private set; }
        public static StateConditionProperty MolarFlowsMixture { get; private set; }
        public static StateConditionProperty MassFlowsMixture { get; private set; }
        public static StateConditionProperty MolarComponentFlows { get; private set; }
        public static StateConditionProperty MassComponentFlows { get; private set; }
        public static StateConditionProperty VolumetricFlow { get; private set; }
        public static StateConditionProperty MoleFractions { get; private set; }
        public static StateConditionProperty MassFractions { get; private set; }
        public static StateConditionProperty AverageMolecularWeight { get; private set; }
        public static StateConditionProperty StreamCost { get; private set; }
        /// <summary>
        /// Batch properties. Their engine names are lower-case words such as cmass_cycle, and none
        /// of them equals a quick-access name even when case is ignored. Because of that, Find
        /// never hides a batch entry behind a quick-access one.
        /// </summary>
        public static BatchProperty CMassCycle { get; private set; }
        public static BatchProperty CMassTime { get; private set; }
        public static BatchProperty CMoleCycle { get; private set; }
        public static BatchProperty CMoleTime { get; private set; }
        public static BatchProperty CVolumeCycle { get; private set; }
        public static BatchProperty CVolumeTime { get; private set; }
        public static BatchProperty EnthalpyCycle { get; private set; }
        public static BatchProperty EnthalpyTime { get; private set; }
        public static BatchProperty MassCycle { get; private set; }
        public static BatchProperty MassTime { get; private set; }
        public static BatchProperty MoleCycle { get; private set; }
        public static BatchProperty MoleTime { get; private set; }
        public static BatchProperty VolumeCycle { get; private set; }
        public static BatchProperty VolumeTime { get; private set; }
        public static BatchProperty CycleTime { get; private set; }
        public static BatchProperty OperationTime { get; private set; }
        public static BatchProperty NumberOfTrains { get; private set; }
        /// <summary>
        /// Backing caches for the two lists. Each stays null until the matching public property is
        /// first read.
        /// </summary>
        private static IReadOnlyCollection<StateConditionProperty> _QuickAccessProperties;
        private static IReadOnlyCollection<BatchProperty> _BatchProperties;

        public static IReadOnlyCollection<StateConditionProperty> QuickAccessProperties
        {
            get
            {
                // The list is built on first read. By then the static constructor has assigned
                // every property, so the list holds the real instances and no nulls.
                if (_QuickAccessProperties == null)
                {
                    // The list order is the order FindQuickAccessProperty searches and the order
                    // callers enumerate. Wrapping it in a ReadOnlyCollection stops callers from
                    // adding or removing entries through the returned interface.
                    _QuickAccessProperties = new ReadOnlyCollection<StateConditionProperty>(new List<StateConditionProperty>
                    {
                        Temperature,
                        Pressure,
                        MolarVaporFraction,
                        MolarLiquidFraction,
                        MolarSolidFraction,
                        MassVaporFraction,
                        MassLiquidFraction,
                        MassSolidFraction,
                        MolarEnthalpy,
                        MassEnthalpy,
                        EnthalpyFlow,
                        MolarEntropy,
                        MassEntropy,
                        MolarDensity,
                        MassDensity,
                        MolarFlowsMixture,
                        MassFlowsMixture,
                        MolarComponentFlows,
                        MassComponentFlows,
                        VolumetricFlow,
                        MoleFractions,
                        MassFractions,
                        AverageMolecularWeight,
                        StreamCost
                    });
                }

                // Every later read returns the same collection instance.
                return _QuickAccessProperties;
            }
        }

        public static IReadOnlyCollection<BatchProperty> BatchProperties
        {
            get
            {
                if (_BatchProperties == null)
                {
                    // This order differs from the declaration order, because NumberOfTrains comes
                    // before OperationTime here. Enumeration and FindBatchProperty both follow
                    // this list order.
                    _BatchProperties = new ReadOnlyCollection<BatchProperty>(new List<BatchProperty>
                    {
                        CMassCycle,
                        CMassTime,
                        CMoleCycle,
                        CMoleTime,
                        CVolumeCycle,
                        CVolumeTime,
                        EnthalpyCycle,
                        EnthalpyTime,
                        MassCycle,
                        MassTime,
                        MoleCycle,
                        MoleTime,
                        VolumeCycle,
                        VolumeTime,
                        CycleTime,
                        NumberOfTrains,
                        OperationTime
                    });
                }

                return _BatchProperties;
            }
        }

        /// <summary>
        /// Runs once, before the first access to any static member of the class. The seventh
        /// argument of StateConditionProperty and the eighth of BatchProperty are either null or
        /// one of the predicates at the end of the class. They are passed as method groups, so the
        /// predicate runs later with a substream type string rather than now.
        /// </summary>
        static BasisStreamProperties()
        {
            Temperature = new StateConditionProperty("TEMP", 22, GridFormsResources.StreamSummaryTemplate_GeneralOptions_Temperature,
                "ResolvedTemperature", "ResolvedTemperature", null, null, null, null);
            Pressure = new StateConditionProperty("PRES", 20, GridFormsResources.StreamSummaryTemplate_GeneralOptions_Pressure,
                "ResolvedPressure", "ResolvedPressure", null, null, null, null);
            // MixedAndTotalWhenNoNC accepts MIXED, and accepts ALL only while the model has no NC
            // substream. It rejects CISOLID and NC.
            MolarVaporFraction = new StateConditionProperty("VFRAC", 0, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MolarVaporFraction,
                "ResolvedMolarVaporFraction", "ResolvedMolarVaporFraction", null, MixedAndTotalWhenNoNC, null, null);
            // MixedAndCisolidAndTotalWhenNoNC follows the same rule as the predicate above, but it
            // also accepts CISOLID.
            MolarLiquidFraction = new StateConditionProperty("LFRAC", 0, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MolarLiquidFraction,
                "ResolvedMolarLiquidFraction", "ResolvedMolarLiquidFraction", null, MixedAndCisolidAndTotalWhenNoNC, null, null);
            MolarSolidFraction = new StateConditionProperty("SFRAC", 0, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MolarSolidFraction,
                "ResolvedMolarSolidFraction", "ResolvedMolarSolidFraction", null, MixedAndCisolidAndTotalWhenNoNC, null, null);
            // MixedAndTotal accepts MIXED and ALL whether or not an NC substream exists, and
            // rejects CISOLID.
            MassVaporFraction = new StateConditionProperty("MASSVFRA", 0, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MassVaporFraction,
                "ResolvedMassVaporFraction", "ResolvedMassVaporFraction", null, MixedAndTotal, null, null);
            // MixedAndCisolidAndTotal rejects only NC. Every other type string passes, including
            // null.
            MassLiquidFraction = new StateConditionProperty("MASSLFRA", 0, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MassLiquidFraction,
                "ResolvedMassLiquidFraction", "ResolvedMassLiquidFraction", null, MixedAndCisolidAndTotal, null, null);
            MassSolidFraction = new StateConditionProperty("MASSSFRA", 0, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MassSolidFraction,
                "ResolvedMassSolidFraction", "ResolvedMassSolidFraction", null, MixedAndCisolidAndTotal, null, null);
            // From here the entries pass a third member-name string in the sixth argument, where
            // the entries above pass null.
            MolarEnthalpy = new StateConditionProperty("HMX", 39, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MolarEnthalpy,
                "ResolvedMolarEnthalpy", "ResolvedMolarEnthalpy", "ResolvedMolarEnthalpy", MixedAndCisolidAndTotalWhenNoNC, null, null);
            MassEnthalpy = new StateConditionProperty("MASSHMX", 40, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MassEnthalpy,
                "ResolvedMassEnthalpy", "ResolvedMassEnthalpy", "ResolvedMassEnthalpy", null, null, null);
            EnthalpyFlow = new StateConditionProperty("HFLMX", 13, GridFormsResources.StreamSummaryTemplate_GeneralOptions_EnthalpyFlow,
                "ResolvedEnthalpyFlow", "ResolvedEnthalpyFlow", "ResolvedEnthalpyFlow", null, null, null);
            MolarEntropy = new StateConditionProperty("SMX", 41, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MolarEntropy,
                "ResolvedMolarEntropy", "ResolvedMolarEntropy", "ResolvedMolarEntropy", MixedAndCisolidAndTotalWhenNoNC, null, null);
            MassEntropy = new StateConditionProperty("MASSSMX", 42, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MassEntropy,
                "ResolvedMassEntropy", "ResolvedMassEntropy", "ResolvedMassEntropy", MixedAndCisolidAndTotalWhenNoNC, null, null);
            MolarDensity = new StateConditionProperty("RHOMX", 37, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MolarDensity,
                "ResolvedMolarDensity", "ResolvedMolarDensity", "ResolvedMolarDensity", MixedAndCisolidAndTotalWhenNoNC, null, null);
            MassDensity = new StateConditionProperty("MASSRHOM", 38, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MassDensity,
                "ResolvedMassDensity", "ResolvedMassDensity", "ResolvedMassDensity", null, null, null);
            // MolarFlowsMixture and MolarComponentFlows use the same label resource, and so do the
            // two mass-flow entries below. Find tells them apart only by engine name, for example
            // MOLEFLMX versus MOLEFLOW.
            MolarFlowsMixture = new StateConditionProperty("MOLEFLMX", 0, GridFormsResources.StreamSummaryTemplate_ScopeOptions_MoleFlows,
                "ResolvedMolarFlow", "ResolvedMolarFlow", "ResolvedMoleFlow", MixedAndCisolidAndTotalWhenNoNC, null, null);
            MassFlowsMixture = new StateConditionProperty("MASSFLMX", 0, GridFormsResources.StreamSummaryTemplate_ScopeOptions_MassFlows,
                "ResolvedMassFlow", "ResolvedMassFlow", "ResolvedMassFlow", null, null, null);
            MolarComponentFlows = new StateConditionProperty("MOLEFLOW", 11, GridFormsResources.StreamSummaryTemplate_ScopeOptions_MoleFlows,
                "MolarComponentFlows", "MolarComponentFlows", "MolarComponentFlows", MixedAndCisolidAndTotalWhenNoNC, null, null);
            MassComponentFlows = new StateConditionProperty("MASSFLOW", 10, GridFormsResources.StreamSummaryTemplate_ScopeOptions_MassFlows,
                "MassComponentFlows", "MassComponentFlows", "MassComponentFlows", null, null, null);
            VolumetricFlow = new StateConditionProperty("VOLFLMX", 12, GridFormsResources.StreamSummaryTemplate_ScopeOptions_VolumeFlows,
                "VolumetricFlow", "VolumetricFlow", "ActualVolumeFlow", null, null, null);
            MoleFractions = new StateConditionProperty("MOLEFRAC", 0, GridFormsResources.StreamSummaryTemplate_ScopeOptions_MoleFractions,
                "MoleFractions", "MoleFractions", "MoleFractions", MixedAndCisolidAndTotalWhenNoNC, null, null);
            MassFractions = new StateConditionProperty("MASSFRAC", 0, GridFormsResources.StreamSummaryTemplate_ScopeOptions_MassFractions,
                "MassFractions", "MassFractions", "MassFractions", null, null, null);
            AverageMolecularWeight = new StateConditionProperty("MWMX", 0, GridFormsResources.StreamSummaryTemplate_GeneralOptions_AverageMolecularWeight,
                "MolecularWeight", "MolecularWeight", "MolecularWeight", MixedAndCisolidAndTotalWhenNoNC, null, null);
            // StreamCost is the only state-condition entry that supplies just the first
            // member-name string and passes null for the other two.
            StreamCost = new StateConditionProperty("STRMCOST", 119, GridFormsResources.StreamSummaryTemplate_GeneralOptions_CostFlow, "StreamCost", null, null, null, null, null);
            

            // Batch quick-access properties
            CMassCycle = new BatchProperty("cmass_cycle", 102, GridFormsResources.StreamSummaryTemplate_GeneralOptions_CMassCycle,
        "MassComponentCycleFlows", "MassComponentCycleFlows", null, true, null);
            // The component entries, whose names start with C, pass true as the seventh argument,
            // and the whole-stream entries below pass false. The mole entries, both component and
            // whole-stream, use MixedAndCisolidAndTotalWhenNoNC. The entries that pass null for
            // the predicate have none.
            CMassTime = new BatchProperty("cmass_time", 106, GridFormsResources.StreamSummaryTemplate_GeneralOptions_CMassTime,
                "MassCompFlowRatesDuringOper", "MassCompFlowRatesDuringOper", null, true, null);
            CMoleCycle = new BatchProperty("cmole_cycle", 103, GridFormsResources.StreamSummaryTemplate_GeneralOptions_CMoleCycle,
                "MolarComponentCylceFlows", "MolarComponentCylceFlows", null, true, MixedAndCisolidAndTotalWhenNoNC);
            CMoleTime = new BatchProperty("cmole_time", 107, GridFormsResources.StreamSummaryTemplate_GeneralOptions_CMoleTime,
                "MoleCompFlowRatesDuringOper", "MoleCompFlowRatesDuringOper", null, true, MixedAndCisolidAndTotalWhenNoNC);
            // MixedAndCisolid accepts only MIXED and CISOLID, so unlike the mole entries these two
            // never accept ALL, even without an NC substream.
            CVolumeCycle = new BatchProperty("cvol_cycle", 104, GridFormsResources.StreamSummaryTemplate_GeneralOptions_CVolumeCycle,
                "IdealLiqVolComponentFlowPerCycle", "IdealLiqVolComponentFlowPerCycle", null, true, MixedAndCisolid);
            CVolumeTime = new BatchProperty("cvol_time", 108, GridFormsResources.StreamSummaryTemplate_GeneralOptions_CVolumeTime,
                "IdealLiqVolComponentFlowDuringOper", "IdealLiqVolComponentFlowDuringOper", null, true, MixedAndCisolid);
            EnthalpyCycle = new BatchProperty("enth_cycle", 105, GridFormsResources.StreamSummaryTemplate_GeneralOptions_EnthalpyCycle,
                "EnthalpyFlowPerCycle", "EnthalpyFlowPerCycle", null, false, null);
            EnthalpyTime = new BatchProperty("enth_time", 109, GridFormsResources.StreamSummaryTemplate_GeneralOptions_EnthalpyTime,
                "EnthlapyFlowrateDuringOperations", "EnthlapyFlowrateDuringOperations", null, false, null);
            MassCycle = new BatchProperty("mass_cycle", 102, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MassCycle,
                "MassFlowPerCycle", "MassFlowPerCycle", null, false, null);
            MassTime = new BatchProperty("mass_time", 106, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MassTime,
                "MassFlowrateDuringOperations", "MassFlowrateDuringOperations", null, false, null);
            MoleCycle = new BatchProperty("mole_cycle", 103, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MoleCycle,
                "MolarFlowPerCycle", "MolarFlowPerCycle", null, false, MixedAndCisolidAndTotalWhenNoNC);
            MoleTime = new BatchProperty("mole_time", 107, GridFormsResources.StreamSummaryTemplate_GeneralOptions_MoleTime,
                "MolarFlowRateDuringOperations", "MolarFlowRateDuringOperations", null, false, MixedAndCisolidAndTotalWhenNoNC);
            VolumeCycle = new BatchProperty("vol_cycle", 104, GridFormsResources.StreamSummaryTemplate_GeneralOptions_VolumeCycle,
                "VolumeFlowPerCyle", "VolumeFlowPerCyle", null, false, null);
            VolumeTime = new BatchProperty("vol_time", 108, GridFormsResources.StreamSummaryTemplate_GeneralOptions_VolumeTime,
                "VolumetricFlowRateDuringOperations", "VolumetricFlowRateDuringOperations", null, false, null);
            
            CycleTime = new BatchProperty("cycle_time", 24, GridFormsResources.StreamSummaryTemplate_GeneralOptions_CycleTime,
                "CycleTime", "CycleTime", null, false, null);

            OperationTime = new BatchProperty("oper_time", 24, GridFormsResources.StreamSummaryTemplate_GeneralOptions_OperationTime,
                "OperationTime", "OperationTime", null, false, null);

            NumberOfTrains = new BatchProperty("ntrain", 0, GridFormsResources.StreamSummaryTemplate_GeneralOptions_NumberOfTrains,
                "NumberOfTrains", "NumberOfTrains", null, false, null);
        }

        /// <summary>
        /// Searches the quick-access list and falls back to the batch list only when that search
        /// returns null. It returns null when neither list matches. The comparison is ordinal and
        /// ignores case, so "temp" finds Temperature and "CMASS_CYCLE" finds CMassCycle.
        /// </summary>
        public static IStreamProperty Find(string engineName)
        {
            IStreamProperty property = FindQuickAccessProperty(engineName);
            return property == null ? FindBatchProperty(engineName) : property;
        }

        /// <summary>
        /// Returns the first match in list order. A first call also triggers the lazy build of
        /// QuickAccessProperties.
        /// </summary>
        public static StateConditionProperty FindQuickAccessProperty(string engineName)
        {
            return QuickAccessProperties.FirstOrDefault(x => string.Equals(x.EngineName, engineName, System.StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Works like FindQuickAccessProperty but over BatchProperties. It returns null when
        /// nothing matches.
        /// </summary>
        public static BatchProperty FindBatchProperty(string engineName)
        {
            return BatchProperties.FirstOrDefault(x => string.Equals(x.EngineName, engineName, System.StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Returns true only for MIXED, in any letter case. A null type returns false, because
        /// string.Equals with one null operand is false.
        /// </summary>
        private static bool Mixed(string substreamType)
        {
            return string.Equals(substreamType, ResultContext.SubstreamTypeMixed, System.StringComparison.OrdinalIgnoreCase);
        }
        private static bool MixedAndCisolid(string substreamType)
        {
            return string.Equals(substreamType, ResultContext.SubstreamTypeMixed, System.StringComparison.OrdinalIgnoreCase)
                   || string.Equals(substreamType, ResultContext.SubstreamTypeCisolid, System.StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Accepts MIXED or ALL without checking ResultContext.HasNCSubstream, which is how it
        /// differs from MixedAndTotalWhenNoNC.
        /// </summary>
        private static bool MixedAndTotal(string substreamType)
        {
            return string.Equals(substreamType, ResultContext.SubstreamTypeMixed, System.StringComparison.OrdinalIgnoreCase)
                   || string.Equals(substreamType, ResultContext.SubstreamTypeTotal, System.StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Returns true for every value except ALL, including null and unrecognized strings.
        /// </summary>
        private static bool NoTotal(string substreamType)
        {
            return !string.Equals(substreamType, ResultContext.SubstreamTypeTotal, System.StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Rejects only NC. MIXED, CISOLID, ALL, null or any other string returns true.
        /// </summary>
        private static bool MixedAndCisolidAndTotal(string substreamType)
        {
            return !string.Equals(substreamType, ResultContext.SubstreamTypeNC, System.StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// For ALL, the result is the negation of ResultContext.HasNCSubstream, which is read at
        /// call time and computed lazily there. Any other type passes only if it is MIXED. Example:
        /// with an NC substream present, ALL gives false, MIXED gives true and CISOLID gives false.
        /// </summary>
        private static bool MixedAndTotalWhenNoNC(string substreamType)
        {
            return string.Equals(substreamType, ResultContext.SubstreamTypeTotal, System.StringComparison.OrdinalIgnoreCase) ? !ResultContext.HasNCSubstream : string.Equals(substreamType, ResultContext.SubstreamTypeMixed, System.StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// For ALL, the result again depends on HasNCSubstream. Otherwise MIXED or CISOLID passes.
        /// Example: without an NC substream, ALL, MIXED and CISOLID give true and NC gives false.
        /// With an NC substream, only MIXED and CISOLID give true.
        /// </summary>
        private static bool MixedAndCisolidAndTotalWhenNoNC(string substreamType)
        {
            return string.Equals(substreamType, ResultContext.SubstreamTypeTotal, System.StringComparison.OrdinalIgnoreCase) ? !ResultContext.HasNCSubstream : (string.Equals(substreamType, ResultContext.SubstreamTypeMixed, System.StringComparison.OrdinalIgnoreCase) || string.Equals(substreamType, ResultContext.SubstreamTypeCisolid, System.StringComparison.OrdinalIgnoreCase));
        }
    }
}
