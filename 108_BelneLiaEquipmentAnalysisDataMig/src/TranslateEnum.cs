/*
 * Keeps one shared EnumTranslator per enum, each built from a dictionary that pairs enum members
 * with fixed text. A few enums get more than one translator, and those dictionaries differ only in
 * the wording, spelling or capitalization of some entries. All the members are static fields with
 * initializers, so they are built once, in declaration order, when TranslateEnum is first used.
 * The class has no methods: callers pick the field whose strings match the text they deal with.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    /// <summary>
    /// Most fields share the name of their enum type. Inside this class a bare name such as
    /// StorageTankCalcCode in an expression binds to the field, not the enum. That is why the
    /// dictionary keys are written with the Infrastructure prefix; without it, a line like
    /// StorageTankCalcCode.API620 would look for API620 on the translator and fail to compile.
    /// </summary>
    public static class TranslateEnum
    {
        /// <summary>
        /// Each collection initializer calls Dictionary.Add, which throws on a repeated key. A
        /// duplicate entry in any field would make the static initialization throw, so every later
        /// access to TranslateEnum fails with a TypeInitializationException. Here the codes gain a
        /// space, as in API620 → "API 620".
        /// </summary>
        public static EnumTranslator<StorageTankCalcCode> StorageTankCalcCode = new EnumTranslator<StorageTankCalcCode>(
            new Dictionary<StorageTankCalcCode, string>()
            {
                { Infrastructure.StorageTankCalcCode.API620, "API 620" },
                { Infrastructure.StorageTankCalcCode.API650, "API 650" },
            });

        /// <summary>
        /// This field and VesselTypeEnum cover the same four members with different text. For
        /// example, Horizontal is "Horizontal Cylindrical Tank" here but "Horizontal" in
        /// VesselTypeEnum. VerticalNoBottomHead is "Vertical (no bottom head)" here and "Vertical
        /// (No Bottom Head)" there, so the choice of field decides which exact string applies.
        /// </summary>
        public static readonly EnumTranslator<PSVSizingEngine.VesselTypeEnum> TankTypeEnum =
            new EnumTranslator<PSVSizingEngine.VesselTypeEnum>(
                new Dictionary<PSVSizingEngine.VesselTypeEnum, string>()
                {
                { PSVSizingEngine.VesselTypeEnum.Horizontal, "Horizontal Cylindrical Tank" },
                { PSVSizingEngine.VesselTypeEnum.VerticalNoBottomHead, "Vertical (no bottom head)" },
                { PSVSizingEngine.VesselTypeEnum.VerticalWithBottomHead, "Vertical (incl. bottom head)" },
                { PSVSizingEngine.VesselTypeEnum.Spherical, "Sphere" },
                });
        /// <summary>
        /// This field uses the capitalized, shorter labels for the same enum that TankTypeEnum
        /// uses. Only Spherical → "Sphere" is identical in both fields.
        /// </summary>
        public static readonly EnumTranslator<PSVSizingEngine.VesselTypeEnum> VesselTypeEnum =
        new EnumTranslator<PSVSizingEngine.VesselTypeEnum>(
            new Dictionary<PSVSizingEngine.VesselTypeEnum, string>()
            {
                { PSVSizingEngine.VesselTypeEnum.Horizontal, "Horizontal" },
                { PSVSizingEngine.VesselTypeEnum.VerticalNoBottomHead, "Vertical (No Bottom Head)" },
                { PSVSizingEngine.VesselTypeEnum.VerticalWithBottomHead, "Vertical (Incl. Bottom Head)" },
                { PSVSizingEngine.VesselTypeEnum.Spherical, "Sphere" },
            });

        /// <summary>
        /// Each of the three labels here is the same as its member name.
        /// </summary>
        public static readonly EnumTranslator<ProcessDataSource> ProcessDataSource =
            new EnumTranslator<ProcessDataSource>(
                new Dictionary<ProcessDataSource, string>() {
                        { Infrastructure.ProcessDataSource.Calculated, "Calculated" },
                        { Infrastructure.ProcessDataSource.Specified,  "Specified" },
                        { Infrastructure.ProcessDataSource.Reference, "Reference" },
                    });

        /// <summary>
        /// This field matches ProcessDataSource except for one entry: Specified maps to "by User"
        /// instead of "Specified". Calculated and Reference keep the same text in both fields.
        /// </summary>
        public static readonly EnumTranslator<ProcessDataSource> ProcessDataSource2 =
            new EnumTranslator<ProcessDataSource>(
                    new Dictionary<ProcessDataSource, string>() {
                        { Infrastructure.ProcessDataSource.Calculated, "Calculated" },
                        { Infrastructure.ProcessDataSource.Specified,  "by User" },
                        { Infrastructure.ProcessDataSource.Reference, "Reference" },
                    });

        /// <summary>
        /// Two entries have similar text under different keys: PVReliefDevice → "Pressure and
        /// Vacuum Relief" and PressureVacuumValve → "Pressure Vacuum Valve". ManwayEmergencyVent
        /// gains a slash, "Manway / Emergency Vent".
        /// </summary>
        public static EnumTranslator<StorageTankVentDevice> StorageTankVentDevice =
    new EnumTranslator<StorageTankVentDevice>(
        new Dictionary<StorageTankVentDevice, string>()
        {
            { Infrastructure.StorageTankVentDevice.BlanketingSystem, "Blanketing System" },
            { Infrastructure.StorageTankVentDevice.GaugeHatch, "Gauge Hatch" },
            { Infrastructure.StorageTankVentDevice.ManholeCover, "Manhole Cover" },
            { Infrastructure.StorageTankVentDevice.ManwayEmergencyVent, "Manway / Emergency Vent" },
            { Infrastructure.StorageTankVentDevice.OpenVent, "Open Vent" },
            { Infrastructure.StorageTankVentDevice.PilotOperatedPressRelief, "Pilot Operated Press Relief" },
            { Infrastructure.StorageTankVentDevice.PVReliefDevice, "Pressure and Vacuum Relief" },
            { Infrastructure.StorageTankVentDevice.PressureVacuumValve, "Pressure Vacuum Valve" },
        });

        /// <summary>
        /// Edition members are shortened to ordinal abbreviations with a trailing period. For
        /// example, APISeventhEditionAnnexA → "7th Ed. Annex A" and APISixthEdition → "6th Ed.".
        /// </summary>
        public static EnumTranslator<PSVSizingEngine.TankNormalAPIEditionEnum> TankNormalAPIEditionEnum =
            new EnumTranslator<PSVSizingEngine.TankNormalAPIEditionEnum>(
                new Dictionary<PSVSizingEngine.TankNormalAPIEditionEnum, string>()
                {
            { PSVSizingEngine.TankNormalAPIEditionEnum.APISixthEdition, "6th Ed." },
            { PSVSizingEngine.TankNormalAPIEditionEnum.APISeventhEdition, "7th Ed." },
            { PSVSizingEngine.TankNormalAPIEditionEnum.APISeventhEditionAnnexA, "7th Ed. Annex A" },
        });


        /// <summary>
        /// Both labels add wording beyond the member name. For example, Hexane → "Hexane or
        /// similar", so the text to compare against is the full phrase.
        /// </summary>
        public static EnumTranslator<PSVSizingEngine.RelVapPressEnum> RelVapPressEnum =
            new EnumTranslator<PSVSizingEngine.RelVapPressEnum>(
                new Dictionary<PSVSizingEngine.RelVapPressEnum, string>()
                {
                { PSVSizingEngine.RelVapPressEnum.Hexane,"Hexane or similar" },
                { PSVSizingEngine.RelVapPressEnum.HigherthanHeaxane, "Higher than heaxane or unknown" },
                });

        /// <summary>
        /// The labels contain the degree sign (U+00B0), as in Between42and58 → "Between 42° and
        /// 58°". Any text matched against them needs that same character, and the source file's
        /// encoding must keep it intact.
        /// </summary>
        public static EnumTranslator<PSVSizingEngine.LatitudeEnum> LatitudeEnum =
            new EnumTranslator<PSVSizingEngine.LatitudeEnum>(
                new Dictionary<PSVSizingEngine.LatitudeEnum, string>() {
                    { PSVSizingEngine.LatitudeEnum.Below42, "Below 42°" },
                    { PSVSizingEngine.LatitudeEnum.Between42and58, "Between 42° and 58°" },
                    { PSVSizingEngine.LatitudeEnum.Above58, "Above 58°" },
                });

        /// <summary>
        /// BalancedBellows maps to the hyphenated "Balanced-Bellow", and PilotOperated maps to
        /// "Pilot Operated" with a space.
        /// </summary>
        public static EnumTranslator<PsvType> PsvType =
            new EnumTranslator<PsvType>(
                new Dictionary<PsvType, string>() {
                    { Infrastructure.PsvType.Conventional, "Conventional" },
                    { Infrastructure.PsvType.BalancedBellows, "Balanced-Bellow" },
                    { Infrastructure.PsvType.PilotOperated, "Pilot Operated" },

                }
                );

        /// <summary>
        /// FlowType has four translators. Critical is "Critical" in three of them, and Subcritical
        /// is spelled differently in each. Here it is "SubCritical", with a capital C and no
        /// hyphen.
        /// </summary>
        public static EnumTranslator<FlowType> FlowType =
            new EnumTranslator<FlowType>(
                new Dictionary<FlowType, string>()
                {
                    { Infrastructure.FlowType.Critical, "Critical" },
                    { Infrastructure.FlowType.Subcritical, "SubCritical" },
                });

        /// <summary>
        /// Identical to FlowType except that Subcritical is written "Sub-Critical", with a hyphen.
        /// </summary>
        public static EnumTranslator<FlowType> TRFlowType =
    new EnumTranslator<FlowType>(
        new Dictionary<FlowType, string>()
        {
            { Infrastructure.FlowType.Critical, "Critical" },
            { Infrastructure.FlowType.Subcritical, "Sub-Critical" },
        });

        /// <summary>
        /// Identical to FlowType except that Subcritical is the single lowercase word
        /// "Subcritical".
        /// </summary>
        public static EnumTranslator<FlowType> VFFlowType =
            new EnumTranslator<FlowType>(
                new Dictionary<FlowType, string>()
                {
                    { Infrastructure.FlowType.Critical, "Critical" },
                    { Infrastructure.FlowType.Subcritical, "Subcritical" },
                });

        /// <summary>
        /// This field uses different terms altogether: Critical → "Choked" and Subcritical →
        /// "Non-Choked". It has no text in common with the other three FlowType translators.
        /// </summary>
        public static EnumTranslator<FlowType> OmegaFlowType =
            new EnumTranslator<FlowType>(
                new Dictionary<FlowType, string>()
                {
                    { Infrastructure.FlowType.Critical, "Choked" },
                    { Infrastructure.FlowType.Subcritical, "Non-Choked" },
                });

        /// <summary>
        /// The labels equal the member names. "RuptureDisk" stays one word here, unlike the spaced
        /// labels in RuptureDiskType below.
        /// </summary>
        public static EnumTranslator<ReliefDeviceType> ReliefDeviceType =
            new EnumTranslator<ReliefDeviceType>(
                new Dictionary<ReliefDeviceType, string>()
                {
                    { Infrastructure.ReliefDeviceType.PSV, "PSV" },
                    { Infrastructure.ReliefDeviceType.RuptureDisk, "RuptureDisk" },
                });

        /// <summary>
        /// PercVaporized becomes "% Vaporized", so the percent sign stands for the "Perc" prefix.
        /// The other two members only gain spacing.
        /// </summary>
        public static EnumTranslator<SemiDynFlashType> SemiDynFlashType =
            new EnumTranslator<SemiDynFlashType>(
                new Dictionary<SemiDynFlashType, string>()
                {
                    { Infrastructure.SemiDynFlashType.Temperature, "Temperature" },
                    { Infrastructure.SemiDynFlashType.HeatFlow, "Heat Flow" },
                    { Infrastructure.SemiDynFlashType.PercVaporized, "% Vaporized" }
                });

        /// <summary>
        /// Only the two API methods carry a suffix: Unwetted → "Unwetted (API)" and Wetted →
        /// "Wetted (API)". Supercritical stays plain, and SemiDynamicFlash becomes "Semi-Dynamic
        /// Flash".
        /// </summary>
        public static EnumTranslator<FireCalcMethod> FireCalcMethod =
                   new EnumTranslator<FireCalcMethod>(
                new Dictionary<FireCalcMethod, string>()
                {
                    { Infrastructure.FireCalcMethod.Unwetted, "Unwetted (API)" },
                    { Infrastructure.FireCalcMethod.Wetted, "Wetted (API)" },
                    { Infrastructure.FireCalcMethod.Supercritical, "Supercritical" },
                    { Infrastructure.FireCalcMethod.SemiDynamicFlash, "Semi-Dynamic Flash" },
                });

        /// <summary>
        /// Five of the six types use a hyphenated prefix, as in ForwardActingScored →
        /// "Forward-Acting Scored". Graphite stays a single word.
        /// </summary>
        public static EnumTranslator<RuptureDiskType> RuptureDiskType =
                new EnumTranslator<RuptureDiskType>(
                new Dictionary<RuptureDiskType, string>()
                {
                    { Infrastructure.RuptureDiskType.ForwardActingDomedComposite, "Forward-Acting Domed Composite" },
                    { Infrastructure.RuptureDiskType.ForwardActingFlatComposite, "Forward-Acting Flat Composite" },
                    { Infrastructure.RuptureDiskType.Graphite, "Graphite" },
                    { Infrastructure.RuptureDiskType.ReverseActing, "Reverse-Acting" },
                    { Infrastructure.RuptureDiskType.ForwardActingScored, "Forward-Acting Scored" },
                    { Infrastructure.RuptureDiskType.ForwardActingSolidMetal, "Forward-Acting Solid Metal" },
                });

        /// <summary>
        /// Most scenario labels add spaces and capitals to the member name, as in BlockedOutlet →
        /// "Blocked Outlet". Some change more: ExchangerTubeRupture → "Exch. Tube Rupture",
        /// CoolantFailureotherthanCW → "Coolant Failure (Other than CW)", and BlockedInFiredHeater
        /// → "Blocked-In Fired Heater".
        /// </summary>
        public static EnumTranslator<EmergScenarioType> EmergScenarioType =
                new EnumTranslator<EmergScenarioType>(
                    new Dictionary<EmergScenarioType, string>()
                    {
                        { Infrastructure.EmergScenarioType.AbnormalFlowthroughValve, "Abnormal Flow through Valve" },
                        { Infrastructure.EmergScenarioType.AbnormalHeatorVaporInput, "Abnormal Heat or Vapor Input" },
                        { Infrastructure.EmergScenarioType.AccidentalMixing, "Accidental Mixing" },
                        { Infrastructure.EmergScenarioType.AccumulationofNonCondensables, "Accumulation of Non-Condensables" },
                        { Infrastructure.EmergScenarioType.BlockedInFiredHeater, "Blocked-In Fired Heater" },
                        { Infrastructure.EmergScenarioType.BlockedOutlet, "Blocked Outlet" },
                        { Infrastructure.EmergScenarioType.ChemicalReaction, "Chemical Reaction" },
                        { Infrastructure.EmergScenarioType.ColdSideofExchangerBlockedIn, "Cold Side of Exchanger Blocked-In" },
                        { Infrastructure.EmergScenarioType.ControlValveFailure, "Control Valve Failure" },
                        { Infrastructure.EmergScenarioType.CoolantFailureotherthanCW, "Coolant Failure (Other than CW)" },
                        { Infrastructure.EmergScenarioType.CoolingWaterFailure, "Cooling Water Failure" },
                        { Infrastructure.EmergScenarioType.ExchangerTubeRupture, "Exch. Tube Rupture" },
                        { Infrastructure.EmergScenarioType.FailureofAutomaticControls, "Failure of Automatic Controls" },
                        { Infrastructure.EmergScenarioType.FanFailure, "Fan Failure" },
                        { Infrastructure.EmergScenarioType.Fire, "Fire" },
                        { Infrastructure.EmergScenarioType.GeneralPowerFailure, "General Power Failure" },
                        { Infrastructure.EmergScenarioType.InadvertentLossofSegregation, "Inadvertent Loss of Segregation" },
                        { Infrastructure.EmergScenarioType.LocalPowerFailure, "Local Power Failure" },
                        { Infrastructure.EmergScenarioType.LossofAbsorbent, "Loss of Absorbent" },
                        { Infrastructure.EmergScenarioType.LossofHeat, "Loss of Heat" },
                        { Infrastructure.EmergScenarioType.Overfilling, "Overfilling" },
                        { Infrastructure.EmergScenarioType.PressureSurgeorInternalExplosion, "Pressure Surge or Internal Explosion" },
                        { Infrastructure.EmergScenarioType.RefluxFailure, "Reflux Failure" },
                        { Infrastructure.EmergScenarioType.RefluxFailureSideStream, "Reflux Failure (Side Stream)" },
                        { Infrastructure.EmergScenarioType.ThermalExpansion, "Thermal Expansion" },
                        { Infrastructure.EmergScenarioType.UserDefined, "User Defined" },
                    });

        /// <summary>
        /// OnePhase is written with a digit, "1Phase", with no space. The other three methods keep
        /// their member names.
        /// </summary>
        public static EnumTranslator<LineSizingMethod> LineSizingMethod =
            new EnumTranslator<LineSizingMethod>(
                new Dictionary<LineSizingMethod, string>()
                {
                    { Infrastructure.LineSizingMethod.Omega, "Omega" },
                    { Infrastructure.LineSizingMethod.OnePhase, "1Phase" },
                    { Infrastructure.LineSizingMethod.Homogeneous, "Homogeneous" },
                    { Infrastructure.LineSizingMethod.Rigorous, "Rigorous" },
                });

        /// <summary>
        /// The three mixed methods put their letter in parentheses, as in Mixed_B → "Mixed (B)".
        /// FlowResistance gains the suffix "(L/D)", giving "Flow Resistance (L/D)".
        /// </summary>
        public static EnumTranslator<OrificeSizingMethod> OrificeSizingMethod =
            new EnumTranslator<OrificeSizingMethod>(
                    new Dictionary<OrificeSizingMethod, string>()
                    {
                        { Infrastructure.OrificeSizingMethod.Vapor, "Vapor" },
                        { Infrastructure.OrificeSizingMethod.Steam, "Steam" },
                        { Infrastructure.OrificeSizingMethod.Liquid, "Liquid" },
                        { Infrastructure.OrificeSizingMethod.Mixed_A, "Mixed (A)" },
                        { Infrastructure.OrificeSizingMethod.Mixed_B, "Mixed (B)" },
                        { Infrastructure.OrificeSizingMethod.Mixed_C, "Mixed (C)" },
                        { Infrastructure.OrificeSizingMethod.Direct, "Direct" },
                        { Infrastructure.OrificeSizingMethod.FlowResistance, "Flow Resistance (L/D)" },
                    });

        /// <summary>
        /// TwoPhase keeps its member name without a space, "TwoPhase". The other regime labels also
        /// equal their member names.
        /// </summary>
        public static EnumTranslator<FluidPhaseRegime> FluidPhaseRegime =
            new EnumTranslator<FluidPhaseRegime>(
                    new Dictionary<FluidPhaseRegime, string>()
                    {
                        { Infrastructure.FluidPhaseRegime.Vapor, "Vapor" },
                        { Infrastructure.FluidPhaseRegime.Liquid, "Liquid" },
                        { Infrastructure.FluidPhaseRegime.TwoPhase, "TwoPhase" },
                        { Infrastructure.FluidPhaseRegime.Supercritical, "Supercritical" },
                    });

        /// <summary>
        /// The underscore-separated ratio in the member name moves to the front with a colon:
        /// Ellipsoidal_2_1 → "2:1 Ellipsoidal".
        /// </summary>
        public static EnumTranslator<HeadType> HeadType =
            new EnumTranslator<HeadType>(
                    new Dictionary<HeadType, string>()
                    {
                        { Infrastructure.HeadType.Ellipsoidal_2_1, "2:1 Ellipsoidal" },
                        { Infrastructure.HeadType.Flat, "Flat" },
                        { Infrastructure.HeadType.Hemispherical, "Hemispherical" }
                    });

        /// <summary>
        /// RatedArea becomes "Rated (area)", with the second word lowercase and in parentheses.
        /// Manual and Required keep their member names.
        /// </summary>
        public static EnumTranslator<LineRatingFlowSpec> LineRatingFlowSpec =
            new EnumTranslator<LineRatingFlowSpec>(
                    new Dictionary<LineRatingFlowSpec, string>()
                    {
                        { Infrastructure.LineRatingFlowSpec.Manual, "Manual" },
                        { Infrastructure.LineRatingFlowSpec.RatedArea, "Rated (area)" },
                        { Infrastructure.LineRatingFlowSpec.Required, "Required" },
                    });

        /// <summary>
        /// All seven labels equal their member names, including the run-together "VaporFraction".
        /// </summary>
        public static EnumTranslator<ReliefTemperatureSource> ReliefTemperatureSource =
            new EnumTranslator<ReliefTemperatureSource>(
            new Dictionary<ReliefTemperatureSource, string>()
            {
                { Infrastructure.ReliefTemperatureSource.Calculated, "Calculated"},
                { Infrastructure.ReliefTemperatureSource.Reference, "Reference" },
                { Infrastructure.ReliefTemperatureSource.Specified, "Specified" },
                { Infrastructure.ReliefTemperatureSource.VaporFraction, "VaporFraction" },
                { Infrastructure.ReliefTemperatureSource.Rigorous, "Rigorous" },
                { Infrastructure.ReliefTemperatureSource.Unwetted, "Unwetted" },
                { Infrastructure.ReliefTemperatureSource.Wetted, "Wetted" },
            });

        /// <summary>
        /// Each single-letter member maps to the same letter. The letters run from D to T without
        /// I, O or S, so the dictionary has fourteen entries.
        /// </summary>
        public static EnumTranslator<ApiDesignation> ApiDesignation = new EnumTranslator<ApiDesignation>(
            new Dictionary<ApiDesignation, string>()
            {
                { Infrastructure.ApiDesignation.D,"D" },
                { Infrastructure.ApiDesignation.E,"E" },
                { Infrastructure.ApiDesignation.F,"F" },
                { Infrastructure.ApiDesignation.G,"G" },
                { Infrastructure.ApiDesignation.H,"H" },
                { Infrastructure.ApiDesignation.J,"J" },
                { Infrastructure.ApiDesignation.K,"K" },
                { Infrastructure.ApiDesignation.L,"L" },
                { Infrastructure.ApiDesignation.M,"M" },
                { Infrastructure.ApiDesignation.N,"N" },
                { Infrastructure.ApiDesignation.P,"P" },
                { Infrastructure.ApiDesignation.Q,"Q" },
                { Infrastructure.ApiDesignation.R,"R" },
                { Infrastructure.ApiDesignation.T,"T" }
            });

        /// <summary>
        /// Material names are expanded or given a slash. For example, Chrome → "Chrome / Molybd."
        /// and NickelOrCopper → "Nickel / Copper Alloy".
        /// </summary>
        public static EnumTranslator<ApiValveMaterial> ApiValveMaterial = new EnumTranslator<ApiValveMaterial>(
new Dictionary<ApiValveMaterial, string>()
{
                { Infrastructure.ApiValveMaterial.CarbonSteel,"Carbon Steel" },
                { Infrastructure.ApiValveMaterial.Chrome,"Chrome / Molybd." },
                { Infrastructure.ApiValveMaterial.StainlessSteel,"Stainless Steel" },
                { Infrastructure.ApiValveMaterial.NickelOrCopper,"Nickel / Copper Alloy" },
                { Infrastructure.ApiValveMaterial.Alloy20,"Alloy 20" },
});

        /// <summary>
        /// StainlessSteel316 is the one shortened label: it becomes "316 SS", with the number
        /// first. The other alloys keep their full names with spaces, as in HastelloyC276 →
        /// "Hastelloy C-276".
        /// </summary>
        public static EnumTranslator<EquipmentMaterial> EquipmentMaterial = new EnumTranslator<EquipmentMaterial>(
            new Dictionary<EquipmentMaterial, string>()
            {
                { Infrastructure.EquipmentMaterial.Aluminum,"Aluminum" },
                { Infrastructure.EquipmentMaterial.HastelloyC276, "Hastelloy C-276" },
                { Infrastructure.EquipmentMaterial.InconelAlloy600, "Inconel Alloy 600" },
                { Infrastructure.EquipmentMaterial.MonelAlloy400, "Monel Alloy 400" },
                { Infrastructure.EquipmentMaterial.NickelAlloy200, "Nickel Alloy 200" },
                { Infrastructure.EquipmentMaterial.StainlessSteel316, "316 SS" },
            });

        /// <summary>
        /// Percentage maps to the bare symbol "%", while Pressure keeps its name.
        /// </summary>
        public static EnumTranslator<RuptureDiskSpecificationType> RuptureDiskSpecificationType = new EnumTranslator<RuptureDiskSpecificationType>(
          new Dictionary<RuptureDiskSpecificationType, string>()
          {
                { Infrastructure.RuptureDiskSpecificationType.Pressure, "Pressure" },
                { Infrastructure.RuptureDiskSpecificationType.Percentage, "%" },
          });

        /// <summary>
        /// Code names gain a space before the numeral, as in ASMEVIII → "ASME VIII" and PD5500 →
        /// "PD 5500". Other stays "Other".
        /// </summary>
        public static EnumTranslator<SystemDesignCode> SystemDesignCode = new EnumTranslator<SystemDesignCode>(
        new Dictionary<SystemDesignCode, string>()
        {
            { Infrastructure.SystemDesignCode.ASMEI,"ASME I" },
            { Infrastructure.SystemDesignCode.ASMEVIII,"ASME VIII" },
            { Infrastructure.SystemDesignCode.PD5500,"PD 5500" },
            { Infrastructure.SystemDesignCode.Other,"Other" },

        });
    }
}
