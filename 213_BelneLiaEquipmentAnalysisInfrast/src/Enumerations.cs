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
    public enum RuptureDiskType { SolidMetal, Scored, FlatComposite, DomedComposite, ReverseActing, Graphite }
    public enum RuptureDiskSpecificationType { Pressure, Percent }
    public enum PressureReference { Absolute, Gauge }
    public enum PressureDropCalculationType { LOverD, K }
    public enum PsvType { Conventional, BalancedBellows, PilotOperated }
    public enum SemiDynFlashType { PctVap, HeatFlow, FinalTemp, PercentVap = PctVap, FixedHeatInput = HeatFlow, FixedOutTemp = FinalTemp }
    /// <summary>
    /// A flags enum, so values combine with bitwise or; All is ~0, which sets every bit, including
    /// bits for any types added later.
    /// </summary>
    [Flags] public enum PipeElementType { None = 0, Segment = 1, Fitting = 2, Swage = 4, Tee = 8, All = ~0 }
    public enum ReliefDeviceType { Psv, RuptureDisk, PSV = Psv, BDR = RuptureDisk }
    public enum ProcessDataSource { Reference, Calculated, Specified }
    public enum LineRatingFlowSpec { RatedArea, Required, Manual, Rated = RatedArea }
    public enum TeeFlowType { ConvergingFlow, DeadLeg, DivergingFlow }
    /// <summary>
    /// Who set a variable's value; Unspecified means nobody has set it.
    /// </summary>
    public enum SpecifierType { User, Calculation, Default, Unspecified, UserSpecified = User, CalculatedResults = Calculation, Equation = Default, UnitConversion = Unspecified }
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
        API520_NL_Liquid = NonCertifiedLiquid
    }
    public enum ReliefOrificeSource
    {
        ApiStandard,
        BuiltIn,
        User
    }
    public enum eEquipmentType { Vessel_FireCalc, EquipmentBase }
    public enum eIterationCalcType { RLCFire }
    public enum LineSizingMethod { Omega, Homogeneous, SinglePhase, Rigorous, Legacy = SinglePhase, Leung = Omega, MaxOmegaMethod = Omega, HomogeneousNonHEM = Homogeneous, ReDCorrelation = Rigorous }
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
        Manual = Specified
    }
    public enum ReliefLoadCalculationType
    {
        Trivial,
        ControlValveFailure,
        FanFailure,
        TubeRupture,
        Fire,
        RefluxFailure,
        ThermalExpansion
    }
    public enum ReliefDeviceConfigurationType { None, Cache }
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
        Pd5500 = PD_5500
    }
    public enum StorageTankCalcCode
    {
        Api_650,
        Api_620,
        ApiUsc2119 = Api_620,
        ApiPub2000 = Api_650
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
        PressVacValve = PressureVacuumValve
    }
}
