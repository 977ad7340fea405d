/*
 * Declares the enumerations shared by the equipment analysis code: control and screen identifiers,
 * record types, relief device and rupture disk kinds, orifice and line sizing methods, data and
 * temperature sources, and storage tank codes and vent devices. Most of them give several names to
 * one value. Such aliases compare equal, Enum.Parse accepts any of them, ToString may return any
 * one of the names, and Enum.GetValues lists the value once per name. An implicit member takes the
 * previous member's value plus one even when that member is an alias, which is why later runs
 * restart with an explicit '= Member + 1'.
 */
using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Control identifiers ctrlInitial through ctrlPreferenceManager take 0 to 27, e.g. ctrlMain is
    /// 6, ctrlTankVent 19 and ctrlPSVSummaryForm 21; IPsvCase.GetUserControl takes one of these
    /// values to pick a control.
    /// </summary>
    public enum PSVctrlIDs
    {
        ctrlInitial,
        ctrl2PhaseLines,
        ctrl2PhaseLineSizing,
        ctrlDbBrowse,
        ctrlFire,
        ctrlLiqRelief,
        ctrlMain,
        ctrlMixed_1Relief,
        ctrlMixed_2Relief,
        ctrlMixed_3Relief,
        ctrlMixed_4Relief,
        ctrlThermalExpansion,
        ctrlTubeRuptureLiquid,
        ctrlTubeRuptureMixed,
        ctrlTubeRuptureVapor,
        ctrlValveFailure,
        ctrlValveFailure_L,
        ctrlVapRelief,
        ctrlSteamRelief,
        ctrlTankVent,
        ctrlComplexPiping,
        ctrlPSVSummaryForm,
        ctrlPSVOrificeSizeSettings,
        ctrlPSVLineSizingSettings,
        ctrlPSVValveSettings,
        ctrlPSVValveName,
        ctrlTankManager,
        ctrlPreferenceManager,
        OrificeSizeSetting = ctrlPSVOrificeSizeSettings,
        PSVctrlIDs_PRDName = ctrlPSVValveName,
        /// <summary>
        /// Aliases chain through other aliases, so PRDSummary, idPSVSummary and PSVSummaryScreen
        /// resolve to ConstraintMgmtSummaryControl and so to ctrlPSVSummaryForm (21). PSVManager
        /// restarts past the highest control at 28, which gives PSVStorageTankListScreen 29 up to
        /// idRelieveScenario_DrainVolumeType 33.
        /// </summary>
        PreferenceManager = ctrlPreferenceManager, ConstraintMgmtSummaryControl = ctrlPSVSummaryForm, ConstraintMgmtControl = ctrlMain, InputSummaryControl = ctrlPSVOrificeSizeSettings, StorageTankControl = ctrlTankVent, TankConsolidationManager = ctrlTankManager, ValveName = ctrlPSVValveName, Preferences = ctrlPreferenceManager, PRDSummary = ConstraintMgmtSummaryControl, PsvScenario = ConstraintMgmtControl, PSVTank = StorageTankControl, PSV_TankManager = TankConsolidationManager, SafetyTankManager = TankConsolidationManager, idPRDSummary = ConstraintMgmtSummaryControl, idPSVSummary = ConstraintMgmtSummaryControl, PSVSummaryScreen = ConstraintMgmtSummaryControl, PSVScenarioScreen = ConstraintMgmtControl, ScenarioDetailView = ConstraintMgmtControl, PSVTankScreen = StorageTankControl, StorageTankView = StorageTankControl, idStorageTank = StorageTankControl, PSVManager = ctrlPreferenceManager + 1, PSVStorageTankListScreen, PSV_TankSummary, PSV_Worksheet, TankBlockedOutletReport, idRelieveScenario_DrainVolumeType
    }
    /// <summary>
    /// Record kinds PRDSystem to PrdConstraintsDefinition take 0 to 13. PRD is 2, while PSV, valve,
    /// PRDSys and PsvCalculation are aliases of PRDSystem (0), and Tank, StorageTank and
    /// TankCalculation are aliases of Utility (1).
    /// </summary>
    public enum eRecordType
    {
        PRDSystem,
        Utility,
        PRD,
        Equipment,
        ReliefLoad,
        OrificeCalc,
        LineSizing,
        IterationResult,
        SimulationSettings,
        ConnectedObject,
        AnalysisCaseResults = ConnectedObject + 1,
        DB_PRDConstraints,
        PRDConstraintsData,
        PrdConstraintsDefinition,
        DEFAULTS = SimulationSettings, TANK = Utility, PRDSYSTEM = PRDSystem, Existing = PRDSystem, PRDSys = PRDSystem, EQUIPMENT = Equipment, LINESIZING = LineSizing,
        /// <summary>
        /// CaseDataType restarts at 14, so psvLibrary is 15 and SystemWideScenarioType 16. Without
        /// the explicit value it would follow the alias scenario (ReliefLoad, 4) and become 5,
        /// equal to OrificeCalc.
        /// </summary>
        LoadDefinition = ReliefLoad, RELIEVINGSCENARIO = ReliefLoad, ORIFICECALC = OrificeCalc, OrificeCalculation = OrificeCalc, Tank = Utility, eRT_DB_Input = PRDSystem, PressureProtectionRequirement = PRDSystem, StorageTank = Utility, Scenario = ReliefLoad, PsvCalculation = PRDSystem, TankCalculation = Utility, PsvScenario = ReliefLoad, PSV = PRDSystem, valve = PRDSystem, EmTankRecord = Utility, TankType = Utility, ScenarioRecord = ReliefLoad, scenario = ReliefLoad, CaseDataType = PrdConstraintsDefinition + 1, psvLibrary, SystemWideScenarioType
    };
    /// <summary>
    /// Graphite is 5 with GraphiteGT1 as its alias. ForwardActing restarts at 6 and the run ends
    /// with ReverseActingUnsupportedBuckling at 10. The trailing ForwardActing composite and solid
    /// metal names alias DomedComposite (3), FlatComposite (2) and SolidMetal (0).
    /// </summary>
    public enum RuptureDiskType { SolidMetal, Scored, FlatComposite, DomedComposite, ReverseActing, Graphite, GraphiteGT1 = Graphite, ForwardActing = Graphite + 1, ForwardActingMultipleDisc, ForwardActingScored, ReverseActingMultipleDisc, ReverseActingUnsupportedBuckling, ForwardActingDomedComposite = DomedComposite, ForwardActingFlatComposite = FlatComposite, ForwardActingSolidMetal = SolidMetal }
    /// <summary>
    /// BasedOnPercentOfDesign and Percentage equal Percent (1); BasedOnPercentOfMaxBurstPressure is
    /// a separate value, 2.
    /// </summary>
    public enum RuptureDiskSpecificationType { Pressure, Percent, BasedOnPercentOfMaxBurstPressure, BasedOnPercentOfDesign = Percent, Percentage = Percent }
    /// <summary>
    /// Gage equals Gauge (1), but A, G and g take 2, 3 and 4, so none of them compares equal to
    /// Absolute or Gauge.
    /// </summary>
    public enum PressureReference { Absolute, Gauge, Gage = Gauge, A = Gauge + 1, G, g }
    /// <summary>
    /// CoeffND equals K (1). Correlation restarts after Pipeline at 3, then UseFittingCoeffA is 4
    /// up to UserSpecifiedCoefficient at 6.
    /// </summary>
    public enum PressureDropCalculationType { LOverD, K, Pipeline, CoeffND = K, Correlation = Pipeline + 1, UseFittingCoeffA, UseFittingCoeffB, UserSpecifiedCoefficient }
    /// <summary>
    /// BalancePiston to SafetyValve take 3 to 8, so Rupture (6) and RuptureDisk (7) are distinct
    /// values. The trailing names alias Conventional, BalancedBellows and PilotOperated (0 to 2).
    /// </summary>
    public enum PsvType { Conventional, BalancedBellows, PilotOperated, BalancePiston = PilotOperated + 1, Pressure, Proportional, Rupture, RuptureDisk, SafetyValve, BalanceBellows = BalancedBellows, Balanced = BalancedBellows, Balanced_Bellows = BalancedBellows, ConventionalValve = Conventional, Pilot = PilotOperated, Pilot_Operated = PilotOperated }
    /// <summary>
    /// FixedTemperatureChange has no explicit value and follows the alias FixedOutTemp (2), so it
    /// is 3. ADIABATIC restarts at 4 and the run ends with UserSpecifiedPercentVapor at 9.
    /// </summary>
    public enum SemiDynFlashType { PctVap, HeatFlow, FinalTemp, PercentVap = PctVap, FixedHeatInput = HeatFlow, FixedOutTemp = FinalTemp, FixedTemperatureChange, ADIABATIC = FixedTemperatureChange + 1, IsoEnthalpic, PctVapAsRequired, TempAsRequired, UserHeatFlow, UserSpecifiedPercentVapor, Temperature = FinalTemp, PercVaporized = PctVap, Enthalpy = HeatFlow, PctVaporized = PctVap }
    /// <summary>
    /// Each real member is one bit (Segment 1, Fitting 2, Swage 4, Tee 8, SimplifiedSegment 16,
    /// Straight_pipe 32, FixedLength 64), so kinds combine: Segment | Tee is 9, and (9 &amp;
    /// Fitting) is 0. All is ~0, with every bit set, so it contains any member. None is 0, so
    /// HasFlag(None) is true for any value.
    /// </summary>
    [Flags] public enum PipeElementType { None = 0, Segment = 1, Fitting = 2, Swage = 4, Tee = 8, All = ~0, SimplifiedSegment = 16, FittingSet = Fitting, PipeSegment = Segment, Straight_pipe = 32, Branch = Tee, FixedLength = 64, Pipe = Segment }
    /// <summary>
    /// Psv is 0 and RuptureDisk 1, and most other names alias them. Rupture is 11, not RuptureDisk.
    /// PRD is 17 and None is 18, so default(ReliefDeviceType) is Psv rather than None.
    /// </summary>
    public enum ReliefDeviceType { Psv, RuptureDisk, PSV = Psv, BDR = RuptureDisk, PressureSafetyValve = Psv, ConventionalPsv = Psv, ConventionalRuptureDisc = RuptureDisk, RD = RuptureDisk, BucklingPinReliefDevice = RuptureDisk + 1, BurstPiecePrd, BurstingPin, ControlValve, Controlled, ConventionalReliefValve, Gauge, POSRD, RG, ReliefValve = Psv, Rupture = RG + 1, SafetyRelief, SafetyReliefValve, Simple, Spring_Operated, Valve, PRV = Psv, RuptureDisc = RuptureDisk, Rupture_Disk = RuptureDisk, SYSTYPE_RUPTDISK = RuptureDisk, SYSTYPE_VALVE = Psv, psv = Psv, rd = RuptureDisk, APIorifice = Psv, BlastDisk = RuptureDisk, PRD = Valve + 1, Breaking_Device = RuptureDisk, None = PRD + 1, ReliefDevice = Psv }
    /// <summary>
    /// Reference, Calculated and Specified (0 to 2) carry most aliases; for example User, Manual
    /// and UserInput are all Specified. default(ProcessDataSource) is Reference. Model restarts
    /// after Vendor (14) at 15.
    /// </summary>
    public enum ProcessDataSource { Reference, Calculated, Specified, UseDefinedProcessConditions, BasedOnOtherProcessData, UseDefaultValue, CalculateFromOperatingData = Calculated, APModel = UseDefaultValue + 1, EnergyFlow, Local, Rigorous = Calculated, Selected = Local + 1, Software, StreamPress, StreamTemp, Transport, Vendor, Auto = Calculated, Automatic = Calculated, ByUser = Specified, Calc = Calculated, CalculateExternally = Calculated, CalculatedFromAPI520 = Calculated, ConnectedToUpstream = Reference, DefaultBasis = UseDefaultValue, FromUser = Specified, Input = Specified, LinkToReference = Reference, Manual = Specified, PSVSizing = Calculated, PSV_CALCULATED = Calculated, ProcessSimulator = Reference, Provided = Specified, ReferenceData = Reference, Simulation = Reference, Stream = Reference, USER_DEFINED = Specified, User = Specified, UserInput = Specified, UserOverridden = Specified, UserProvided = Specified, UserSpecified = Specified, fromProcess = Reference, fromUser = Specified, Model = Vendor + 1, From_ReliefValveSpecs, Dynamic_Simulation, Fixed_Value, Modeled = Model, Simulated = Reference, UserEntered = Specified, calculated = Calculated, user = Specified, Lookup = Calculated }
    /// <summary>
    /// Members from CalculateVolumeFromDesignFlow (3) to V0yr (15) have explicit values, so
    /// reordering them keeps their numbers. ConnectedDevice is 16, and the remaining names alias
    /// RatedArea, Required and Manual.
    /// </summary>
    public enum LineRatingFlowSpec { RatedArea, Required, Manual, Rated = RatedArea, CalculateVolumeFromDesignFlow = 3, Calculated = 4, RatedOrUpratedFlow = 5, Rated_Flow = 6, RatingLimitingScenario = 7, Relieving = 8, RelievingCondition = 9, RelievingFlow = 10, SpecifiedFlow = 11, Specified_Flow = 12, UpratedFlow = 13, Uprated_Flow = 14, V0yr = 15, DeviceCapacity = RatedArea, RelievingRate = Required, UserSpecified = Manual, ConnectedDevice = V0yr + 1, ManualFlowRate = Manual, NormalFlowRate = Required, RatedAreaFlowRate = RatedArea }
    public enum TeeFlowType { ConvergingFlow, DeadLeg, DivergingFlow }
    /// <summary>
    /// User is 0, so an unset SpecifierType reads as User rather than Unspecified (3). None,
    /// Unknown and Unassigned alias Unspecified, and InfluenceGroup and AutoUpdate are fixed at 4
    /// and 5.
    /// </summary>
    public enum SpecifierType { User, Calculation, Default, Unspecified, None = Unspecified, UserSpecified = User, CalculatedResults = Calculation, Equation = Default, UnitConversion = Unspecified, Unassigned = Unspecified, Unknown = Unspecified, InfluenceGroup = 4, AutoUpdate = 5, Input = User, Calculated = Calculation }
    /// <summary>
    /// Elsewhere is -1 and default(MessageLocation) is FlowCalc (0). Each Header name aliases one
    /// location, e.g. HeaderPipeSegCalc is LineSizingConstraints (7); Anywhere and Elsewhere have
    /// no Header alias.
    /// </summary>
    public enum MessageLocation
    {
        Elsewhere = -1,
        FlowCalc = 0,
        OrificeCalc = 1,
        OrificeSelection = 2,
        LineSizing = 3,
        SummaryForm = 4,
        Anywhere = 5,
        TankCalc = 6,
        LineSizingConstraints = 7,
        HeaderHeaderLossCalc = FlowCalc,
        HeaderOrificeCalc = OrificeCalc,
        HeaderOrificeSelection = OrificeSelection,
        HeaderPipeLineCalc = LineSizing,
        HeaderSummary = SummaryForm,
        HeaderTankCalc = TankCalc,
        HeaderPipeSegCalc = LineSizingConstraints
    }
    public enum eUtilityType { TankVent }
    /// <summary>
    /// RELIEF_LOAD_SHEET equals ReliefLoad (1); IPsvCase.ShowReport takes one of these values.
    /// </summary>
    public enum PSVReportTypeEnum { Calculation, ReliefLoad, LineSizing, EquivLength, Tank, RELIEF_LOAD_SHEET = ReliefLoad }
    /// <summary>
    /// Vapor to NonCertifiedLiquid take 0 to 8, and the API520_ names alias them one for one.
    /// API520_Metric follows the alias of 8 and so is 9, and numbering runs on to Unassigned at 25.
    /// default(OrificeSizingMethod) is Vapor, not Unassigned, None or Uninitialized.
    /// </summary>
    public enum OrificeSizingMethod
    {
        Vapor,
        Liquid,
        Steam,
        Mixed_1,
        Mixed_2,
        Mixed_3,
        Mixed_Direct,
        KrMethod,
        NonCertifiedLiquid,
        API520_2ndOrHNE_Vapor = Vapor,
        API520_Liquid = Liquid,
        API520_Steam = Steam,
        API520_ExisitngOrMarkedMultiPhase = Mixed_1,
        API520_FirstORHNEOnly = Mixed_2,
        API520_BothMarkedOrPunched = Mixed_3,
        API520_VErifiableTestData = Mixed_Direct,
        API520_Kr = KrMethod,
        API520_NL_Liquid = NonCertifiedLiquid,
        API520_Metric,
        API520_US,
        DirectIntegration,
        EN4126,
        FmFactorMethod,
        Gost34_347,
        LowLiftGas,
        NonHemMultiPhaseMethod,
        NzsEn13445_TableA2,
        OmegaMethod,
        PSV,
        SimpleMultiPhaseDesign,
        SimplifiedLiquidDischargeEquation,
        SimplifiedVaporDischargeEquation,
        Sns_U47_e50_02,
        ThreeKLiquidMethod,
        Unassigned,
        Kr = KrMethod,
        API111 = Unassigned + 1,
        API526_06,
        API526_5,
        API526_Current,
        APIGasOnly,
        APIHomogeneousNonEquilibrium,
        APITwoPhase,
        APIVaporLiquidEquilibrium,
        API_SteamRD,
        APPsvDynamic,
        ASME_Alt_Method,
        Api520_Dynamic,
        Api521_Water,
        AspenCSet,
        CCPS_2022_Subcritical,
        CCPS_2022_Supercritical,
        CLiqInLiqOut,
        CLiquid,
        CLiquidDippingLeg,
        CalcMulti,
        Cf,
        CoefficientOnly,
        CompressedMixture,
        CompressibleVapLiquidMix,
        CompressibleVapLiquidPhaseCombinedMix,
        ControlValve,
        Custom,
        DIERS_Liquid,
        DIERS_Vapor,
        DIGULESCU,
        Direct,
        FEMScreeningMomentum,
        FireCalcAPI521,
        FisherKR,
        FisherVLF,
        FlushValveApi527CircularOrifice,
        FullLiftApi520CircularOrifice,
        FullLiftApi526EquationCircularOrifice,
        GRAES,
        Gas = Vapor,
        /// <summary>
        /// Restarts after the Gas alias at GRAES + 1; without the explicit value, HEMSimsTwoPhase
        /// would be 1 and equal Liquid.
        /// </summary>
        HEMSimsTwoPhase = GRAES + 1,
        HtriGasLiquid,
        HtriVapor,
        Hybrid_Sonic,
        ISO4126,
        IncompressibleLiquid = Liquid,
        /// <summary>
        /// ISO4126 + 2 steps over one value, which no member takes.
        /// </summary>
        IncompressibleLiquidApi520 = ISO4126 + 2,
        IncompressibleLiquidCircularOrifice,
        IncompressibleLiquidPartialFlashing,
        Kr_BelneLia,
        LiquidVaporDirect,
        Liquid_Subcooled,
        Machiels,
        MixedA,
        MixedAAndB2011,
        MixedB,
        MixedC,
        MixedModel_DIERS_Method,
        MixedModel_Kemeny_Method,
        MixedModel_Omega_Method,
        Mixed_A_B,
        Mixed_A_B_C,
        Mixed_C,
        Mixed_D,
        Mixed_DIERS_Hydraulics,
        Multiphase,
        NBII_Liquid_Application_I,
        Napier,
        None,
        OrificeArea,
        RupDiscDynamicFragmentation,
        SeatTightnessApi527CircularOrifice,
        SimpleHEM,
        Steam_Modified,
        Stream,
        TwoPhaseCorrectedDynamicApi520CircularOrifice,
        TwoPhaseHyperbolicModel,
        TwoPhaseNormaApi520CircularOrifice,
        VapInt = Vapor,
        /// <summary>
        /// As with IncompressibleLiquidApi520, + 2 leaves the value after
        /// TwoPhaseNormaApi520CircularOrifice with no name.
        /// </summary>
        VesselJetFire = TwoPhaseNormaApi520CircularOrifice + 2,
        API_Liquid = Liquid,
        API_Vapour = Vapor,
        Api520_Liquid = Liquid,
        Api520_Steam = Steam,
        Api520_Vapor = Vapor,
        ApiLiquid = Liquid,
        Direct_Integration = DirectIntegration,
        MixedDirect = Mixed_Direct,
        SteamRelief = Steam,
        /// <summary>
        /// Runs restart explicitly after each alias block: ApiForApproval after VesselJetFire,
        /// DIERS after API520_2_FlashedLiquid, and Liquid_WetArea, MultiphaseDirectIntegration and
        /// homogeneous_liquid likewise. Uninitialized is the highest value. The APISection5 names
        /// alias earlier methods, e.g. HEM is Mixed_3 (5).
        /// </summary>
        VaporRelief = Vapor, Mixed_A = MixedA, Mixed_B = MixedB, VapourOrGas = Vapor, ApiForApproval = VesselJetFire + 1, ApiForCertification, ApiStandard, ConventionalSafetyValve, DynaFlow, FmForApproval, LiquidDbyW, ReliefValveAPI, StchMixedDirect, StchUserDefined, TwoPhaseDIERS, TwoPhaseDIERSHeat, VaporRatioDbyW, VerifyOrificeArea, FlowResistance, API520_2_FlashedLiquid, CheckKr = KrMethod, DIERS = API520_2_FlashedLiquid + 1, DIERS_1490, Fauske, HEM_Omega, ImprovedSourWaterMethod, LiquidNonCertified = NonCertifiedLiquid, Liquid_WetArea = ImprovedSourWaterMethod + 1, Mixed, MixedPhaseKDGMDetail, Mixed_API, Mixed_KDGM, Mixed_KDGMSimple, Mixed_TypeC, ModelOrificeSizingMethod_Kr = KrMethod, MultiphaseDirectIntegration = Mixed_TypeC + 1, OmegaSubcooled, ParticalFlashingMethod, PerpendicularFlow, RuptureDisk, Vapor_API = Vapor, homogeneous_liquid = RuptureDisk + 1, liquid = Liquid, STANDARD = ApiStandard, Uninitialized = homogeneous_liquid + 1, APISection5_IncompressibleApproach = Liquid, APISection5_AppendixB_VesselApproach = Mixed_1, APISection5_AppendixB_HeterogenousApproach = Mixed_2, HEM = Mixed_3, APISection5_AppendixB_VesselApproach_OMEGAMethod = OmegaMethod, APISection5_AppendixC_VaporizingLiquid = Mixed_Direct, APISection5_AppendixC_GasLiquidSystems = DirectIntegration
    }
    public enum ReliefOrificeSource
    {
        ApiStandard,
        BuiltIn,
        User,
        SystemDefault,
        UserDefined = User
    }
    public enum eEquipmentType { Vessel_FireCalc, EquipmentBase }
    public enum eIterationCalcType { RLCFire }
    /// <summary>
    /// Omega (0) is the default and carries the Leung and MaxOmegaMethod aliases.
    /// LinearInterpolation restarts at 4 and the run ends with Zero at 13, and
    /// BlockedOutletUnderRelief restarts at 14.
    /// </summary>
    public enum LineSizingMethod { Omega, Homogeneous, SinglePhase, Rigorous, Legacy = SinglePhase, Leung = Omega, MaxOmegaMethod = Omega, HomogeneousNonHEM = Homogeneous, ReDCorrelation = Rigorous, HemWithUpdate = Homogeneous, OmegaMethod = Omega, HomogeneousFlow = Homogeneous, OmegaFlow = Omega, RigorousLineRating = Rigorous, SinglePhaseFlow = SinglePhase, LinearInterpolation = Rigorous + 1, CalculationOFF, CompressibleGas, Darcy, GpaBackPressure, Incompressible, PSVFriction, Use_Hydraulics_For_Line_Sizing, Use_Perrys_Incompressible_List_Length, Zero, OnePhase = SinglePhase, OneFluidSinglePhaseDensity = SinglePhase, TwoFluidHomogeneous = Homogeneous, TwoFluidOmega = Omega, BlockedOutletUnderRelief = Zero + 1, DynaFlow, ExistingPipe, Fluid, Isothermal, ReliefLoadUnderRelief, AlternativeMethod, CalculateDiameter, PerpendicularFlow, RigorousIsothermalFlow, Hydraulics }
    /// <summary>
    /// Empty is -1, so default(ReliefTemperatureSource) is Reference (0), not Empty.
    /// </summary>
    public enum ReliefTemperatureSource
    {
        Empty = -1,
        Reference,
        Specified,
        VaporFraction,
        Unwetted,
        Wetted,
        Rigorous,
        Calculated,
        Manual = Specified,
        /// <summary>
        /// FromControlValveFailure is fixed at 7, so the implicit FromFireHeating and
        /// UseOperatingTemperature become 8 and 9.
        /// </summary>
        FromControlValveFailure = 7,
        FromFireHeating,
        UseOperatingTemperature,
        /// <summary>
        /// AutoCalculate (8) and BubblePoint (9) repeat the values of FromFireHeating and
        /// UseOperatingTemperature. These pairs compare equal, and one switch cannot list both
        /// names of a pair as case labels.
        /// </summary>
        AutoCalculate = 8,
        BubblePoint = 9,
        CalcNormalOperatorConditions = 10,
        CalculatedForFire = 11,
        CalculatedReliefTemperature = 12,
        Constant = 13,
        Fixed = 14,
        HTPropPkg = 15,
        LastCalculatedValue = 16,
        MIX_CALCD_TEMP = 17,
        Process = 18,
        ProcessVaporFraction = 19,
        ReliefTempSourceUserSpecifiedTemp = 20,
        Stream = 21,
        TemperatureVapor = 22,
        UDTemp = 23,
        UseVF = 24,
        UserInputVFrac = 25,
        UserSpecified = 26,
        /// <summary>
        /// Entered restarts at 28 and the implicit names run to VaporPressureCurve at 36;
        /// ManualInput and SpecifiedTemp alias Specified (1).
        /// </summary>
        VaporFractionValue = 27, Entered = VaporFractionValue + 1, LatentHeat, UserTemperature, FireFixedArea, FireVesselWettedMedianVaporRateFire, FireVesselWettedPosFormationFire, TubeRuptureCalculated, Vapor, VaporPressureCurve, ManualInput = Specified, SpecifiedTemp = Specified
    }
    /// <summary>
    /// Trivial is 0, the default, and NotCalculated, None and Other share that value; FireExposure
    /// equals Fire (4).
    /// </summary>
    public enum ReliefLoadCalculationType
    {
        Trivial,
        ControlValveFailure,
        FanFailure,
        TubeRupture,
        Fire,
        RefluxFailure,
        ThermalExpansion,
        FlashInput,
        HeatInput,
        HeavyKeyInput,
        LightKeyInput,
        Squeeze,
        ValveTrim,
        FireExposure = Fire,
        NotCalculated = Trivial, None = Trivial, Other = Trivial
    }
    public enum ReliefDeviceConfigurationType { None, Cache, SingleValve, ReliefDevices = Cache }
    /// <summary>
    /// Other is -1, so the default is ASME_VIII (0). The short names alias the three codes, e.g.
    /// ASME is ASME_VIII.
    /// </summary>
    public enum SystemDesignCode
    {
        Other = -1,
        ASME_VIII,
        PD_5500,
        ASME_I,
        Asme1 = ASME_I,
        Asme8 = ASME_VIII,
        Pd5500 = PD_5500,
        ASME = ASME_VIII, ASMEI = ASME_I, ASMEVIII = ASME_VIII, PD5500 = PD_5500
    }
    /// <summary>
    /// Api_650 is 0 and Api_620 is 1, the other names alias them, and
    /// ApiCodeForBottomsOrCombinedCases is fixed at 2.
    /// </summary>
    public enum StorageTankCalcCode
    {
        Api_650,
        Api_620,
        ApiUsc2119 = Api_620,
        ApiPub2000 = Api_650,
        ApiCodeForBottomsOrCombinedCases = 2,
        API650 = Api_650, API620 = Api_620
    }
    /// <summary>
    /// Devices OpenVent to GaugeHatch take 0 to 7 and the short names alias them;
    /// EmergencyVent_ByOthers is fixed at 8. IStorageTankViewModel uses this type for both normal
    /// and emergency devices.
    /// </summary>
    public enum StorageTankVentDevice
    {
        OpenVent,
        BlanketingSystem,
        PressureVacuumValve,
        PressureAndVacuumRelief,
        ManholeCover,
        ManwayEmergencyVent,
        PilotOperated,
        GaugeHatch,
        BlankSystem = BlanketingSystem,
        ManwayEmergVent = ManwayEmergencyVent,
        PressVacRelief = PressureAndVacuumRelief,
        PressVacValve = PressureVacuumValve,
        EmergencyVent_ByOthers = 8,
        PressureVacuumVent = PressureVacuumValve, PilotOperatedPressRelief = PilotOperated, PVReliefDevice = PressureAndVacuumRelief
    }
}
