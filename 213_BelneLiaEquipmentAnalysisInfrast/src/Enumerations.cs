using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Identifies each user control requested through GetUserControl.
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
        ctrlPreferenceManager
    }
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
        ConnectedObject
    };
    public enum RuptureDiskType { SolidMetal, Scored, FlatComposite, DomedComposite, ReverseActing, Graphite, GraphiteGT1 = Graphite }
    public enum RuptureDiskSpecificationType { Pressure, Percent, BasedOnPercentOfMaxBurstPressure, BasedOnPercentOfDesign = Percent }
    public enum PressureReference { Absolute, Gauge, Gage = Gauge }
    public enum PressureDropCalculationType { LOverD, K, Pipeline, CoeffND = K }
    public enum PsvType { Conventional, BalancedBellows, PilotOperated }
    public enum SemiDynFlashType { PctVap, HeatFlow, FinalTemp, PercentVap = PctVap, FixedHeatInput = HeatFlow, FixedOutTemp = FinalTemp, FixedTemperatureChange }
    /// <summary>
    /// A flags enum, so values combine with bitwise or; All is ~0, which sets every bit, including
    /// bits for any types added later.
    /// </summary>
    [Flags] public enum PipeElementType { None = 0, Segment = 1, Fitting = 2, Swage = 4, Tee = 8, All = ~0, SimplifiedSegment = 16, FittingSet = Fitting, PipeSegment = Segment }
    public enum ReliefDeviceType { Psv, RuptureDisk, PSV = Psv, BDR = RuptureDisk, PressureSafetyValve = Psv, ConventionalPsv = Psv, ConventionalRuptureDisc = RuptureDisk, RD = RuptureDisk }
    public enum ProcessDataSource { Reference, Calculated, Specified, UseDefinedProcessConditions, BasedOnOtherProcessData, UseDefaultValue, CalculateFromOperatingData = Calculated }
    public enum LineRatingFlowSpec { RatedArea, Required, Manual, Rated = RatedArea, CalculateVolumeFromDesignFlow = 3 }
    public enum TeeFlowType { ConvergingFlow, DeadLeg, DivergingFlow }
    /// <summary>
    /// Who set a variable's value; Unspecified means nobody has set it.
    /// </summary>
    public enum SpecifierType { User, Calculation, Default, Unspecified, None = Unspecified, UserSpecified = User, CalculatedResults = Calculation, Equation = Default, UnitConversion = Unspecified, Unassigned = Unspecified, Unknown = Unspecified, InfluenceGroup = 4, AutoUpdate = 5 }
    /// <summary>
    /// Explicit values, with Elsewhere = -1 and Anywhere = 5; keep these numbers fixed if they are
    /// stored or compared as integers.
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
    public enum PSVReportTypeEnum { Calculation, ReliefLoad, LineSizing, EquivLength, Tank }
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
        Kr = KrMethod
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
    public enum LineSizingMethod { Omega, Homogeneous, SinglePhase, Rigorous, Legacy = SinglePhase, Leung = Omega, MaxOmegaMethod = Omega, HomogeneousNonHEM = Homogeneous, ReDCorrelation = Rigorous, HemWithUpdate, OmegaMethod = Omega, HomogeneousFlow = Homogeneous, OmegaFlow = Omega, RigorousLineRating = Rigorous, SinglePhaseFlow = SinglePhase }
    /// <summary>
    /// Empty = -1 marks that no source is chosen; the members after it are numbered from 0.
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
        FromControlValveFailure = 7,
        FromFireHeating,
        UseOperatingTemperature
    }
    public enum ReliefLoadCalculationType
    {
        Trivial,
        ControlValveFailure,
        FanFailure,
        TubeRupture,
        Fire,
        RefluxFailure,
        ThermalExpansion,
        None,
        FlashInput,
        HeatInput,
        HeavyKeyInput,
        LightKeyInput,
        Other,
        Squeeze,
        ValveTrim,
        FireExposure = Fire,
        NotCalculated = Trivial
    }
    public enum ReliefDeviceConfigurationType { None, Cache, SingleValve, ReliefDevices = Cache }
    /// <summary>
    /// Other = -1, so the named codes keep their numbers starting at 0.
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
        ASME = ASME_VIII
    }
    public enum StorageTankCalcCode
    {
        Api_650,
        Api_620,
        ApiUsc2119 = Api_620,
        ApiPub2000 = Api_650,
        ApiCodeForBottomsOrCombinedCases = 2
    }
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
        PressureVacuumVent = PressureVacuumValve
    }
}
