using BelneLia.Adb.Interfaces;

// The records of the equipment analysis data model: one class per record type, one property per stored field.
namespace BelneLia.Adb.Acs
{
    public class AcsSeDefaultValueDefiner : AcsSeBaseModel
    {
        public AcsSeDefaultValueDefiner() { }
        public AcsSeDefaultValueDefiner(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeDefaultValueDefiner(IAdbRecord record) : base(record) { }

        public AcsSeProcessPressure CaseConfiguration_AmbientPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessInt CaseConfiguration_Api520Part1Edition { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt CaseConfiguration_Api526Edition { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity CaseConfiguration_BalancedBellowsMaxAllowedBackpressureFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt CaseConfiguration_BuiltUpBackpressureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity CaseConfiguration_ConventionalMaxAllowedBackpressureFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt CaseConfiguration_CpCvSelection { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity CaseConfiguration_DefaultBuiltUpBackpressureFractionOfSet { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity CaseConfiguration_FireOverpressureFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool CaseConfiguration_IncludeLightweightFlanges { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity CaseConfiguration_MultiValveOverpressureFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt CaseConfiguration_NonCalcReliefTemperatureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity CaseConfiguration_PilotOperatedMaxAllowedBackpressureFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity CaseConfiguration_PsvStabilityRatedFlowFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool CaseConfiguration_PsvStabilityWarningDisplayed { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity CaseConfiguration_SingleValveOverpressureFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool CaseConfiguration_StoreCompositionsForStepFireCalculations { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity ControlValveFailure_AllowablePressureDelta { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble ControlValveFailure_C1 { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble ControlValveFailure_Cg { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble ControlValveFailure_Cv { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt ControlValveFailure_CvDataSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity ControlValveFailure_DesignFlowRate { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool ControlValveFailure_DoRigorousCpCv { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool ControlValveFailure_DoRigorousSizing { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessDouble ControlValveFailure_FcpFac { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble ControlValveFailure_Fp { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble ControlValveFailure_Kc { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble ControlValveFailure_Km { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble ControlValveFailure_Kv { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt ControlValveFailure_MassFlowCalculationMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool ControlValveFailure_ModelLiquidValveChoking { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity ControlValveFailure_OpenFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity ControlValveFailure_Ratio { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt ControlValveFailure_UpstreamPressureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt ControlValveFailure_UpstreamTemperatureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt ControlValveFailure_ValveMaker { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble ControlValveFailure_ValveTypeOpening { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt ControlValveFailure_ValveTypeValue { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool ControlValveFailure_VaporEqnIsDominant { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessDouble ControlValveFailure_Xt { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity Custom_OutletPipe_EquivalentLength { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Custom_OutletPipe_Roughness { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure DischargeLocation_ConstantSuperimposedBackpressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessString DischargeLocation_Notes { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessQuantity FanFailure_FlowFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt FireFlashManager_FlashType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity FireFlashManager_MaxTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt FireFlashManager_NumberOfFlashes { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity FireFlashManager_TemperatureChange { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity FireFlashManager_UserHeatInput { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity FireFlashManager_UserPercentVapor { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool FireFlashManager_VaryWettedSurfaceArea { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessDouble Fire_C0Bubbly { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble Fire_C0ChurnTurbulent { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessBool Fire_CalculateDisengagement { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool Fire_CalculateLatentHeat { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt Fire_CalculationMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt Fire_DisengagementRegime { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity Fire_FinalLatentHeatFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Fire_FluidLatentHeat { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble Fire_GasCorrectionFactor { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity Fire_HeatOfVaporizationAtSet { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool Fire_IncludeSensibleHeat { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity Fire_InitialLatentHeatFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool Fire_IsAdequateDrainage { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity Fire_MaxAllowedWallTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt Fire_SelectedReliefSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool Fire_UseIdealGasAssumption { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt Fire_VesselModel { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble Fire_WettedAreaExponent { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity HomogeneousLineRating_InletPressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity HomogeneousLineRating_OutletPressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt KrMethodOrificeSizing_KrSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity KrMethodOrificeSizing_LOverD { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt KrMethodOrificeSizing_PressureDropCalculationType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity LineRating_InletMaxPressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity LineRating_InletMaxPressureDropFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity LineRating_OutletMaxPressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble OmegaMethodLineRating_InletK { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble OmegaMethodLineRating_InletKEntrance { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity OrificeSizing_CapacityUncertaintyFactor { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OrificeSizing_NoiseDistance { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessString PipeDiameter_Schedule { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessDouble PipeElement_FlowMultiplier { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt PipeFittingTemplate_DefaultPressureDropCalculationType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt PipeFitting_Quantity { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity PipeFitting_Roughness { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt PipeFitting_RoughnessSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool PipeLineConstraintsDefinition_IsRatingCalculated { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt PipeLineConstraintsDefinition_LineRatingFlowSpec { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity PipeMaterial_Roughness { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity PipeSegment_ActualLength { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity PipeSegment_ElevationChange { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity PipeSegment_Roughness { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt PipeSegment_RoughnessSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity Pipe_ActualLength { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool Pipe_DefineFromElements { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity Pipe_ElevationChange { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Pipe_EquivalentLength { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Pipe_Roughness { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt Pipe_RoughnessSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity PrdConstraintsDefinition_BuiltUpBackpressure { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity PrdConstraintsDefinition_FlowFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity PrdConstraintsDefinition_SuperimposedVariableBackpressure { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool PrdConstraintsDefinition_UseCaseConfigBuiltUpBackpressure { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool PrdConstraintsDefinition_UseCustomOverpressure { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt PressureProtectionRequirement_DesignCode { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt PressureProtectionRequirement_DesignPressureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt PressureProtectionRequirement_DesignTemperatureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt PressureProtectionRequirement_OperatingPressureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt PressureProtectionRequirement_OperatingTemperatureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool PressureSafetyValve_IsRestrictedLift { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessDouble PressureSafetyValve_Kc { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity PressureSafetyValve_LiftRestriction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt PressureSafetyValve_PsvType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool PressureSafetyValve_UpstreamRuptureDisk { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt PressureSafetyValve_ValveMaterial { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity PsvOrificeSizing_BackpressureLimitFractionOfSetPressure { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt PsvOrificeSizing_BackpressureLimitFractionSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble PsvOrificeSizing_C { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble PsvOrificeSizing_Kb { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt PsvOrificeSizing_KbSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble PsvOrificeSizing_Kd { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt PsvOrificeSizing_KdSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble PsvOrificeSizing_Kp { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt PsvOrificeSizing_KpSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble PsvOrificeSizing_Ksh { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt PsvOrificeSizing_KshSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble PsvOrificeSizing_Kw { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt PsvOrificeSizing_KwSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessPressure PsvOrificeSizing_UpstreamPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessDouble PsvOrificeSizing_UserKv { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity RefluxFailure_SafetyMultiplier { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool ReliefDescription_Corrosive { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt ReliefDescription_EmergencyType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool ReliefDescription_Erosive { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt ReliefDescription_ReliefLoadCalculationType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool ReliefDescription_Toxic { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt ReliefDeviceConfiguration_ConfigurationType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool ReliefDeviceConfiguration_UseApiArrangement { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool ReliefDevice_IsAbstract { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessDouble ReliefDevice_LiquidKd { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble ReliefDevice_MixedKd { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessBool ReliefDevice_SetPressureFromDesignPressure { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessDouble ReliefDevice_VaporKd { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt ReliefLoad_MassFlowSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt ReliefLoad_ReliefTemperatureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt ReliefOrifice_Source { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt ReliefScenario_LineSizingCalculationMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt ReliefScenario_OrificeCalculationMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt RigorousLineRating_AccelerationPressureDropMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity RigorousLineRating_ExitVelocityLimit { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt RigorousLineRating_FrictionFactorMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt RigorousLineRating_NumberOfCells { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt RigorousLineRating_PressureDropCorrelationInclined { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt RigorousLineRating_PressureDropCorrelationLevel { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt RigorousLineRating_PressureDropCorrelationVertical { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble RigorousLineRating_RequiredAccuracy { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt RigorousLineRating_StaticHeadMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt RigorousLineRating_SwageMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity RigorousLineRating_SwageTransitionFactor { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt RigorousLineRating_TeeExtrapolationMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt RigorousLineRating_TeeMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool RigorousLineRating_TeeMillerAreaLimited { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool RigorousLineRating_TeePartialBodyAreaOnFlow { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt RigorousLineRating_TeeSwageMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity RigorousLineRating_TeeSwageTransitionFactor { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt RuptureDisk_BodyMaterial { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity RuptureDisk_BurstTolerance { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt RuptureDisk_BurstToleranceDataSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity RuptureDisk_BurstTolerancePercentage { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt RuptureDisk_DiskType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble RuptureDisk_KrLiquid { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble RuptureDisk_KrMixed { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble RuptureDisk_KrVapor { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble RuptureDisk_LOverD { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessPressure RuptureDisk_MaxBurstPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessPressure RuptureDisk_MaxMarkedPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessPressure RuptureDisk_MinBurstPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessPressure RuptureDisk_MinMarkedBurstPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessInt RuptureDisk_NegativeDesignPressureDataSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity RuptureDisk_NegativeDesignPressurePercentage { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity RuptureDisk_NegativeDesignPressureRange { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure RuptureDisk_NormalMaxOperatingPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity RuptureDisk_OperatingRatio { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt RuptureDisk_PositiveDesignPressureDataSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity RuptureDisk_PositiveDesignPressurePercentage { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity RuptureDisk_PositiveDesignPressureRange { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure RuptureDisk_SpecifiedBurstPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity SinglePhaseLineRating_AverageVelocityLimit { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity SinglePhaseLineRating_CriticalVelocity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity SinglePhaseLineRating_ExitVelocityLimit { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity SinglePhaseLineRating_InletPressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity SinglePhaseLineRating_OutletPressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity StorageTank_AreaFractionNotContained { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt StorageTank_CalcCode { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessPressure StorageTank_DesignPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessPressure StorageTank_DesignVacuum { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessPressure StorageTank_EmergencyDeviceSetPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessInt StorageTank_EmergencyDeviceType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool StorageTank_EmergencyVenting { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity StorageTank_EvaporationRate { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble StorageTank_F { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt StorageTank_FDataSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity StorageTank_FinalTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity StorageTank_FlameHeight { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity StorageTank_FluidLatentHeat { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity StorageTank_InitialTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity StorageTank_InsulationRatio { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity StorageTank_InsulationThermalConductivity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity StorageTank_InsulationThermalConductivityToFire { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool StorageTank_IsVolatileLiquid { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt StorageTank_Latitude { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessString StorageTank_NormalDeviceGasType { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessPressure StorageTank_NormalDeviceSetPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessPressure StorageTank_NormalDeviceSetVacuumPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity StorageTank_NormalDeviceSetVacuumPressure_Obsolete { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt StorageTank_NormalDeviceType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt StorageTank_NormalMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool StorageTank_NormalVenting { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool StorageTank_Option100 { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt StorageTank_RelativeVaporPressure { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt StorageTank_TankType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity StorageTank_VaporSpaceMolecularWeight { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessQuantity Swage_Angle { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt Tee_FlowDirection { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity Tee_Roughness { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt Tee_RoughnessSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity ThermalExpansion_B { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt ThermalExpansion_BSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt ThermalExpansion_CoefficientMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt ThermalExpansion_Temperature1Source { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt ThermalExpansion_Temperature2Source { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool TrivialCalculation_ForceCreateObject { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessDouble TubeRupture_FlowCoefficientToShell { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble TubeRupture_FlowCoefficientToTube { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt TubeRupture_OperatingPressureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt TubeRupture_OperatingTemperatureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool TubeRupture_TubeToShell { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity VesselExposedToFire_AdditionalAreaFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt VesselExposedToFire_BottomHeadType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool VesselExposedToFire_CalculateArea { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity VesselExposedToFire_Elevation { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble VesselExposedToFire_F { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt VesselExposedToFire_FDataSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity VesselExposedToFire_InsulationThermalConductivity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool VesselExposedToFire_IsActive { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity VesselExposedToFire_MaxFlameHeight { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt VesselExposedToFire_TopHeadType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt VesselExposedToFire_VesselType { get => Get<AcsSeProcessInt>(); set => Set(value); }
    }

    public class AcsSeModelRegistry : AcsRecord
    {
        public AcsSeModelRegistry() { }
        public AcsSeModelRegistry(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeModelRegistry(IAdbRecord record) : base(record) { }

        public ReferenceArray<AcsNoId, AcsSeBaseModel> AllModels => Array<AcsNoId, AcsSeBaseModel>();
    }

    public class AcsSeProcessDoubleRepresentation : AcsRecord
    {
        public AcsSeProcessDoubleRepresentation() { }
        public AcsSeProcessDoubleRepresentation(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeProcessDoubleRepresentation(IAdbRecord record) : base(record) { }

        public int? NumberFormat { get => Get<int?>(); set => Set(value); }
        public int? NumNumbers { get => Get<int?>(); set => Set(value); }
        public int? NumWholeNumbers { get => Get<int?>(); set => Set(value); }
        public bool? ShowLeadingZeros { get => Get<bool?>(); set => Set(value); }
        public bool? ShowTrailingZeros { get => Get<bool?>(); set => Set(value); }
        public bool? ThousandsSeparator { get => Get<bool?>(); set => Set(value); }
    }

    public class AcsSeCaseConfiguration : AcsSeBaseModel
    {
        public AcsSeCaseConfiguration() { }
        public AcsSeCaseConfiguration(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeCaseConfiguration(IAdbRecord record) : base(record) { }

        public AcsSeProcessPressure AmbientPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessInt Api520Part1Edition { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt Api526Edition { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity BalancedBellowsMaxAllowedBackpressureFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt BuiltUpBackpressureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity ConventionalMaxAllowedBackpressureFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt CpCvSelection { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public ReferenceArray<AcsNoId, AcsSeDetailedReliefDevice> CustomDetailedReliefDevices => Array<AcsNoId, AcsSeDetailedReliefDevice>();
        public AcsSeProcessQuantity DefaultBuiltUpBackpressureFractionOfSet { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDoubleRepresentation DefaultDoubleRepresentation { get => Get<AcsSeProcessDoubleRepresentation>(); set => Set(value); }
        public AcsSeProcessQuantity FireOverpressureFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool IncludeLightweightFlanges { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity MultiValveOverpressureFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt NonCalcReliefTemperatureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity PilotOperatedMaxAllowedBackpressureFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public ReferenceArray<AcsNoId, AcsSePipeFittingTemplate> PipeFittingTemplates => Array<AcsNoId, AcsSePipeFittingTemplate>();
        public ReferenceArray<AcsNoId, AcsSePipeMaterial> PipeMaterials => Array<AcsNoId, AcsSePipeMaterial>();
        public AcsSeProcessQuantity PsvStabilityRatedFlowFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool PsvStabilityWarningDisplayed { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public ReferenceArray<AcsNoId, AcsSeReliefOrifice> ReliefOrifices => Array<AcsNoId, AcsSeReliefOrifice>();
        public AcsSeProcessQuantity SingleValveOverpressureFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool StoreCompositionsForStepFireCalculations { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public int StoredCaseConfigurationRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeDetailedReliefDevice : AcsSeBaseModel
    {
        public AcsSeDetailedReliefDevice() { }
        public AcsSeDetailedReliefDevice(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeDetailedReliefDevice(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity InletFlangeNominalDiameter { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble InletRating { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity OutletFlangeNominalDiameter { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble OutletRating { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeReliefOrifice ReliefOrifice { get => Get<AcsSeReliefOrifice>(); set => Set(value); }
        public int StoredDetailedReliefDeviceRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeDirectIntegrationStep : AcsSeBaseModel
    {
        public AcsSeDirectIntegrationStep() { }
        public AcsSeDirectIntegrationStep(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeDirectIntegrationStep(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity Density { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Integrand { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity MassFlux { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure Pressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public int StoredDirectIntegrationStepRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessQuantity Summation { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Temperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity VaporMassFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
    }

    public class AcsSeDischargeLocation : AcsSeBaseModel
    {
        public AcsSeDischargeLocation() { }
        public AcsSeDischargeLocation(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeDischargeLocation(IAdbRecord record) : base(record) { }

        public AcsSeProcessPressure ConstantSuperimposedBackpressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessString Name { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessString Notes { get => Get<AcsSeProcessString>(); set => Set(value); }
        public int StoredDischargeLocationRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeFireCalculationIteration : AcsSeBaseModel
    {
        public AcsSeFireCalculationIteration() { }
        public AcsSeFireCalculationIteration(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeFireCalculationIteration(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity Area { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble Compressibility { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity Density { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Enthalpy { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Entropy { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity HeatInput { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool IsMaxIteration { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool IsMultiphaseCalculation { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity MassFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity MassFlux { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDoubleArray MoleFractions { get => Get<AcsSeProcessDoubleArray>(); set => Set(value); }
        public AcsSeProcessDouble MolecularWeight { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble SpecificHeatRatio { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public int StoredFireCalculationIterationRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessQuantity Temperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Time { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity TotalHeatFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity VaporFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity VaporMassFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity VaporVolumeFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity VolumeFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity WettedSurfaceArea { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
    }

    public class AcsSeFireFlashManager : AcsSeBaseModel
    {
        public AcsSeFireFlashManager() { }
        public AcsSeFireFlashManager(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeFireFlashManager(IAdbRecord record) : base(record) { }

        public AcsSeProcessStringArray ComponentNames { get => Get<AcsSeProcessStringArray>(); set => Set(value); }
        public AcsSeProcessInt FlashType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public ReferenceArray<AcsNoId, AcsSeFireCalculationIteration> Iterations => Array<AcsNoId, AcsSeFireCalculationIteration>();
        public AcsSeProcessQuantity MaxTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt NumberOfFlashes { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public int StoredFireFlashManagerRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessQuantity TemperatureChange { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity UserHeatInput { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity UserPercentVapor { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool VaryWettedSurfaceArea { get => Get<AcsSeProcessBool>(); set => Set(value); }
    }

    public class AcsSeFluid : AcsSeBaseModel
    {
        public AcsSeFluid() { }
        public AcsSeFluid(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeFluid(IAdbRecord record) : base(record) { }

        public AcsSeProcessPressure BubblePressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessStringArray ComponentNames { get => Get<AcsSeProcessStringArray>(); set => Set(value); }
        public AcsSeProcessDouble Compressibility { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity ConstantPressureMolarHeatCapacity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity ConstantPressureSpecificHeatCapacity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure CriticalPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity DynamicViscosity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity LiquidMassDensity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity LiquidMassEnthalpyOfVaporization { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity LiquidSpecificVolume { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity LiquidSurfaceTension { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity MassDensity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity MassEnthalpyOfVaporization { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity MolarMass { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDoubleArray MoleFractions { get => Get<AcsSeProcessDoubleArray>(); set => Set(value); }
        public AcsSeProcessInt Phase { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessPressure Pressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessDouble SpecificGravity { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity SpecificHeatRatio { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity SpecificVolume { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredFluidRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessQuantity Temperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity VaporMassDensity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity VaporMassFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity VaporMolarMass { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity VaporMoleFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure VaporPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity VaporSpecificVolume { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
    }

    public class AcsSeLineRating : AcsSeBaseModel
    {
        public AcsSeLineRating() { }
        public AcsSeLineRating(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeLineRating(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity ExitVelocity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InletMaxPressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InletMaxPressureDropFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutletMaxPressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity PressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredLineRatingRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeOrificeSizing : AcsSeBaseModel
    {
        public AcsSeOrificeSizing() { }
        public AcsSeOrificeSizing(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeOrificeSizing(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity CalculatedDiameter { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity CapacityUncertaintyFactor { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessString DataStatus { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessInt FlowType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble Noise { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity NoiseDistance { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessString Notes { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessQuantity OrificeArea { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OrificeUtilization { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure OverrideReliefPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity ReactionForces { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity SelectedCapacity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity SelectedDiameter { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredOrificeSizingRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSePipe : AcsSeBaseModel
    {
        public AcsSePipe() { }
        public AcsSePipe(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePipe(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity ActualLength { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool DefineFromElements { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public ReferenceArray<AcsNoId, AcsSePipeElement> Elements => Array<AcsNoId, AcsSePipeElement>();
        public AcsSeProcessQuantity ElevationChange { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity EquivalentLength { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSePipeMaterial Material { get => Get<AcsSePipeMaterial>(); set => Set(value); }
        public AcsSeProcessString Name { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSePipeDiameter ReferenceDiameter { get => Get<AcsSePipeDiameter>(); set => Set(value); }
        public AcsSeProcessQuantity Roughness { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt RoughnessSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public int StoredPipeRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSePipeDiameter : AcsSeBaseModel
    {
        public AcsSePipeDiameter() { }
        public AcsSePipeDiameter(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePipeDiameter(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity InnerDiameter { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity NominalDiameter { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OuterDiameter { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessString Schedule { get => Get<AcsSeProcessString>(); set => Set(value); }
        public int StoredPipeDiameterRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSePipeElement : AcsSeBaseModel
    {
        public AcsSePipeElement() { }
        public AcsSePipeElement(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePipeElement(IAdbRecord record) : base(record) { }

        public AcsSeProcessInt ElementType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity EquivalentLength { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble FlowMultiplier { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessString Name { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSePipeDiameter PipeDiameter { get => Get<AcsSePipeDiameter>(); set => Set(value); }
        public int StoredPipeElementRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSePipeFittingTemplate : AcsSeBaseModel
    {
        public AcsSePipeFittingTemplate() { }
        public AcsSePipeFittingTemplate(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePipeFittingTemplate(IAdbRecord record) : base(record) { }

        public AcsSeProcessInt DefaultPressureDropCalculationType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble K { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble LOverD { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessString Name { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessString Notes { get => Get<AcsSeProcessString>(); set => Set(value); }
        public int StoredPipeFittingTemplateRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSePipeLine : AcsSeBaseModel
    {
        public AcsSePipeLine() { }
        public AcsSePipeLine(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePipeLine(IAdbRecord record) : base(record) { }

        public AcsSePipe InletPipe { get => Get<AcsSePipe>(); set => Set(value); }
        public AcsSeProcessString Name { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSePipe OutletPipe { get => Get<AcsSePipe>(); set => Set(value); }
        public int StoredPipeLineRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSePipeLineConstraintsDefinition : AcsSeBaseModel
    {
        public AcsSePipeLineConstraintsDefinition() { }
        public AcsSePipeLineConstraintsDefinition(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePipeLineConstraintsDefinition(IAdbRecord record) : base(record) { }

        public ReferenceArray<AcsNoId, AcsSeLineRating> AllLineRatings => Array<AcsNoId, AcsSeLineRating>();
        public AcsSeProcessBool IsRatingCalculated { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeLineRating LineRating { get => Get<AcsSeLineRating>(); set => Set(value); }
        public AcsSeProcessInt LineRatingFlowSpec { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSePipeLine PipeLine { get => Get<AcsSePipeLine>(); set => Set(value); }
        public AcsSeReliefDevice ReliefDevice { get => Get<AcsSeReliefDevice>(); set => Set(value); }
        public int StoredPipeLineConstraintsDefinitionRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessQuantity UpratedFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
    }

    public class AcsSePipeMaterial : AcsSeBaseModel
    {
        public AcsSePipeMaterial() { }
        public AcsSePipeMaterial(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePipeMaterial(IAdbRecord record) : base(record) { }

        public AcsSeProcessString Name { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessString Notes { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessQuantity Roughness { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredPipeMaterialRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSePrdConstraintsDefinition : AcsSeBaseModel
    {
        public AcsSePrdConstraintsDefinition() { }
        public AcsSePrdConstraintsDefinition(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePrdConstraintsDefinition(IAdbRecord record) : base(record) { }

        public ReferenceArray<AcsNoId, AcsSeOrificeSizing> AllOrificeSizings => Array<AcsNoId, AcsSeOrificeSizing>();
        public AcsSeProcessQuantity AllowableOverpressure { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity BuiltUpBackpressure { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeDetailedReliefDevice DetailedReliefDevice { get => Get<AcsSeDetailedReliefDevice>(); set => Set(value); }
        public AcsSeProcessQuantity FlowFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int LegacyKey { get => Get<int>(); set => Set(value); }
        public AcsSeOrificeSizing OrificeSizing { get => Get<AcsSeOrificeSizing>(); set => Set(value); }
        public AcsSeDetailedReliefDevice OwnDetailedReliefDevice { get => Get<AcsSeDetailedReliefDevice>(); set => Set(value); }
        public AcsSeReliefDevice ReliefDevice { get => Get<AcsSeReliefDevice>(); set => Set(value); }
        public AcsSeProcessQuantity ReliefMassFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredPrdConstraintsDefinitionRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessQuantity SuperimposedVariableBackpressure { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure TotalBackpressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessBool UseCaseConfigBuiltUpBackpressure { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool UseCustomOverpressure { get => Get<AcsSeProcessBool>(); set => Set(value); }
    }

    public partial class AcsSePressureProtectionRequirement : AcsSeBaseModel
    {
        public AcsSePressureProtectionRequirement() { }
        public AcsSePressureProtectionRequirement(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePressureProtectionRequirement(IAdbRecord record) : base(record) { }

        public AcsSeReliefScenario BindingOrificeScenario { get => Get<AcsSeReliefScenario>(); set => Set(value); }
        public AcsSeProcessInt DesignCode { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessPressure DesignPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessInt DesignPressureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity DesignTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt DesignTemperatureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeDischargeLocation DischargeLocation { get => Get<AcsSeDischargeLocation>(); set => Set(value); }
        public int LegacyKey { get => Get<int>(); set => Set(value); }
        public AcsSeProcessString Name { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessPressure OperatingPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessInt OperatingPressureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity OperatingTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt OperatingTemperatureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public ReferenceArray<AcsNoId, AcsSePipe> Pipes => Array<AcsNoId, AcsSePipe>();
        public ReferenceArray<AcsNoId, AcsSeReliefDescription> ReliefDescriptions => Array<AcsNoId, AcsSeReliefDescription>();
        public ReferenceArray<AcsNoId, AcsSeReliefDeviceConfiguration> ReliefDeviceConfigurations => Array<AcsNoId, AcsSeReliefDeviceConfiguration>();
        public AcsSeProcessInt ReliefDeviceType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public ReferenceArray<AcsNoId, AcsSeReliefDevice> ReliefDevices => Array<AcsNoId, AcsSeReliefDevice>();
        public ReferenceArray<AcsNoId, AcsSeReliefScenario> ReliefScenarios => Array<AcsNoId, AcsSeReliefScenario>();
        public AcsSeReliefDeviceConfiguration SelectedReliefDeviceConfiguration { get => Get<AcsSeReliefDeviceConfiguration>(); set => Set(value); }
        public AcsSeProcessString Service { get => Get<AcsSeProcessString>(); set => Set(value); }
        public int StoredPressureProtectionRequirementRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeProcessBool : AcsSeProcessVar
    {
        public AcsSeProcessBool() { }
        public AcsSeProcessBool(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeProcessBool(IAdbRecord record) : base(record) { }

        public bool? VarValue { get => Get<bool?>(); set => Set(value); }
    }

    public class AcsSeProcessDouble : AcsSeProcessVar
    {
        public AcsSeProcessDouble() { }
        public AcsSeProcessDouble(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeProcessDouble(IAdbRecord record) : base(record) { }

        public double? VarValue { get => Get<double?>(); set => Set(value); }
    }

    public class AcsSeProcessDoubleArray : AcsSeProcessVar
    {
        public AcsSeProcessDoubleArray() { }
        public AcsSeProcessDoubleArray(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeProcessDoubleArray(IAdbRecord record) : base(record) { }

        public ReferenceArray<AcsNoId, double> Values => Array<AcsNoId, double>();
    }

    public class AcsSeProcessInt : AcsSeProcessVar
    {
        public AcsSeProcessInt() { }
        public AcsSeProcessInt(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeProcessInt(IAdbRecord record) : base(record) { }

        public int? VarValue { get => Get<int?>(); set => Set(value); }
    }

    public class AcsSeProcessString : AcsSeProcessVar
    {
        public AcsSeProcessString() { }
        public AcsSeProcessString(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeProcessString(IAdbRecord record) : base(record) { }

        public string VarValue { get => Get<string>(); set => Set(value); }
    }

    public class AcsSeProcessStringArray : AcsSeProcessVar
    {
        public AcsSeProcessStringArray() { }
        public AcsSeProcessStringArray(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeProcessStringArray(IAdbRecord record) : base(record) { }

        public ReferenceArray<AcsNoId, string> Values => Array<AcsNoId, string>();
    }

    public class AcsSeReliefDescription : AcsSeBaseModel
    {
        public AcsSeReliefDescription() { }
        public AcsSeReliefDescription(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeReliefDescription(IAdbRecord record) : base(record) { }

        public AcsSeProcessBool Corrosive { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt EmergencyType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool Erosive { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessString Name { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessInt OperatingPhase { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt ReliefLoadCalculationType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public IDRfReferenceArray<AcsSeReliefDeviceConfiguration, AcsSeReliefLoad> ReliefLoads { get => Get<IDRfReferenceArray<AcsSeReliefDeviceConfiguration, AcsSeReliefLoad>>() ?? (ReliefLoads = new IDRfReferenceArray<AcsSeReliefDeviceConfiguration, AcsSeReliefLoad>()); set => Set(value); }
        public AcsSeReliefLoad SelectedReliefLoad { get => Get<AcsSeReliefLoad>(); set => Set(value); }
        public int StoredReliefDescriptionRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessString StreamName { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessBool Toxic { get => Get<AcsSeProcessBool>(); set => Set(value); }
    }

    public class AcsSeReliefDevice : AcsSeBaseModel
    {
        public AcsSeReliefDevice() { }
        public AcsSeReliefDevice(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeReliefDevice(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity BackpressureLimitFractionOfSetPressure { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeDetailedReliefDevice DetailedReliefDevice { get => Get<AcsSeDetailedReliefDevice>(); set => Set(value); }
        public AcsSeProcessString DeviceName { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessBool IsAbstract { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessDouble LiquidKd { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble MixedKd { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessString Notes { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessQuantity OrificeArea { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSePressureProtectionRequirement OwnerSystem { get => Get<AcsSePressureProtectionRequirement>(); set => Set(value); }
        public AcsSePipeLine PipeLine { get => Get<AcsSePipeLine>(); set => Set(value); }
        public AcsSeProcessPressure SetPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessBool SetPressureFromDesignPressure { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSePrdConstraintsDefinition SizingCaseConstraintsDefinition { get => Get<AcsSePrdConstraintsDefinition>(); set => Set(value); }
        public AcsSePsvOrificeSizing SizingCasePsvOrificeSizing { get => Get<AcsSePsvOrificeSizing>(); set => Set(value); }
        public AcsSeReliefScenario SizingCaseScenario { get => Get<AcsSeReliefScenario>(); set => Set(value); }
        public int StoredReliefDeviceRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessDouble VaporKd { get => Get<AcsSeProcessDouble>(); set => Set(value); }
    }

    public class AcsSeReliefDeviceConfiguration : AcsSeBaseModel
    {
        public AcsSeReliefDeviceConfiguration() { }
        public AcsSeReliefDeviceConfiguration(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeReliefDeviceConfiguration(IAdbRecord record) : base(record) { }

        public AcsSeProcessInt ConfigurationType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessString RatingNotes { get => Get<AcsSeProcessString>(); set => Set(value); }
        public ReferenceArray<AcsNoId, AcsSeReliefDevice> ReliefDevices => Array<AcsNoId, AcsSeReliefDevice>();
        public ReferenceArray<AcsNoId, AcsSeReliefDevice> SpareReliefDevices => Array<AcsNoId, AcsSeReliefDevice>();
        public int StoredReliefDeviceConfigurationRevision { get => Get<int>(); set => Set(value); }
        public AcsSeReliefDevice TotalOrifice { get => Get<AcsSeReliefDevice>(); set => Set(value); }
        public AcsSeProcessBool UseApiArrangement { get => Get<AcsSeProcessBool>(); set => Set(value); }
    }

    public class AcsSeReliefLoad : AcsSeBaseModel
    {
        public AcsSeReliefLoad() { }
        public AcsSeReliefLoad(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeReliefLoad(IAdbRecord record) : base(record) { }

        public AcsSeFluid Fluid { get => Get<AcsSeFluid>(); set => Set(value); }
        public AcsSeProcessQuantity MassFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt MassFlowSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt Phase { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeReliefDeviceConfiguration ReliefDeviceConfiguration { get => Get<AcsSeReliefDeviceConfiguration>(); set => Set(value); }
        public AcsSeReliefLoadCalculation ReliefLoadCalculation { get => Get<AcsSeReliefLoadCalculation>(); set => Set(value); }
        public ReferenceArray<AcsNoId, AcsSeReliefLoadCalculation> ReliefLoadCalculations => Array<AcsNoId, AcsSeReliefLoadCalculation>();
        public AcsSeProcessQuantity ReliefTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt ReliefTemperatureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public int StoredReliefLoadRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessQuantity VaporFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
    }

    public class AcsSeReliefLoadCalculation : AcsSeBaseModel
    {
        public AcsSeReliefLoadCalculation() { }
        public AcsSeReliefLoadCalculation(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeReliefLoadCalculation(IAdbRecord record) : base(record) { }

        public AcsSeProcessString Description { get => Get<AcsSeProcessString>(); set => Set(value); }
        public int StoredReliefLoadCalculationRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeReliefOrifice : AcsSeBaseModel
    {
        public AcsSeReliefOrifice() { }
        public AcsSeReliefOrifice(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeReliefOrifice(IAdbRecord record) : base(record) { }

        public AcsSeProcessInt Designation { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool IsBuiltInOrifice { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessString Manufacturer { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessString Name { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessQuantity OrificeArea { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt Source { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public int StoredReliefOrificeRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeReliefScenario : AcsSeBaseModel
    {
        public AcsSeReliefScenario() { }
        public AcsSeReliefScenario(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeReliefScenario(IAdbRecord record) : base(record) { }

        public AcsSeProcessInt LineSizingCalculationMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessString Name { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessInt OrificeCalculationMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public ReferenceArray<AcsNoId, AcsSePipeLineConstraintsDefinition> PipeLineConstraintsDefinitions => Array<AcsNoId, AcsSePipeLineConstraintsDefinition>();
        public ReferenceArray<AcsNoId, AcsSePrdConstraintsDefinition> PrdConstraintsDefinitions => Array<AcsNoId, AcsSePrdConstraintsDefinition>();
        public AcsSeReliefDescription ReliefDescription { get => Get<AcsSeReliefDescription>(); set => Set(value); }
        public AcsSeReliefDeviceConfiguration ReliefDeviceConfiguration { get => Get<AcsSeReliefDeviceConfiguration>(); set => Set(value); }
        public AcsSeProcessPressure ReliefPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessString ScenarioDescription { get => Get<AcsSeProcessString>(); set => Set(value); }
        public int StoredReliefScenarioRevision { get => Get<int>(); set => Set(value); }
        public AcsSePrdConstraintsDefinition TotalOrificeConstraints { get => Get<AcsSePrdConstraintsDefinition>(); set => Set(value); }
    }

    public partial class AcsSeStorageTank : AcsSeBaseModel
    {
        public AcsSeStorageTank() { }
        public AcsSeStorageTank(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeStorageTank(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity AreaFractionNotContained { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure BarometricPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessInt CalcCode { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity CalculatedArea { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity CalculatedHeatInput { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity CalculatedRelievingFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Capacity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure DesignPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessPressure DesignVacuum { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity Diameter { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Elevation { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity EmergencyDeviceGasMolecularWeight { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity EmergencyDeviceGasTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessString EmergencyDeviceItem { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessPressure EmergencyDeviceSetPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessInt EmergencyDeviceType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity EmergencyLiquidLevel { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity EmergencyOutArea { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity EmergencyOutSize { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool EmergencyVenting { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity EvaporationRate { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble F { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt FDataSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity FinalTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity FlameHeight { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity FluidLatentHeat { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessString FluidName { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessQuantity Height { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InBreathing { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InitialTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InsulationRatio { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InsulationThermalConductivity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InsulationThermalConductivityToFire { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InsulationThickness { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool IsVolatileLiquid { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt Latitude { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public int LegacyKey { get => Get<int>(); set => Set(value); }
        public AcsSeProcessQuantity MaxOperatingTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity NormalDeviceGasMolecularWeight { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure NormalDeviceGasPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity NormalDeviceGasTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessString NormalDeviceGasType { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessString NormalDeviceItem { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessPressure NormalDeviceSetPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessPressure NormalDeviceSetVacuumPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity NormalDeviceSetVacuumPressure_Obsolete { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt NormalDeviceType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity NormalInArea { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity NormalInSize { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt NormalMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity NormalOutArea { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity NormalOutSize { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool NormalVenting { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessString Notes { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessPressure OperatingPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessBool Option100 { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity OutBreathing { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt RelativeVaporPressure { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessString Service { get => Get<AcsSeProcessString>(); set => Set(value); }
        public int StoredStorageTankRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessString TankItem { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessInt TankType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity ThermalInBreath { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity ThermalLiquidLevel { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity ThermalOutBreath { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity TotalInBreathing { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity TotalOutBreathing { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity VaporSpaceMolecularWeight { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
    }

    public class AcsSeVesselExposedToFire : AcsSeBaseModel
    {
        public AcsSeVesselExposedToFire() { }
        public AcsSeVesselExposedToFire(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeVesselExposedToFire(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity AdditionalAreaFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt BottomHeadType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool CalculateArea { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity CalculatedHeatInput { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity CalculatedReliefFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Diameter { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Elevation { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity ExposedArea { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity ExposedVolume { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble F { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt FDataSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity Height { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InsulationThermalConductivity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InsulationThickness { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool IsActive { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity LiquidLevel { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity MaxFlameHeight { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredVesselExposedToFireRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessInt TopHeadType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity VesselArea { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt VesselType { get => Get<AcsSeProcessInt>(); set => Set(value); }
    }

    public class AcsSeControlValveFailure : AcsSeReliefLoadCalculation
    {
        public AcsSeControlValveFailure() { }
        public AcsSeControlValveFailure(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeControlValveFailure(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity AllowablePressureDelta { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble C1 { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity CalculatedMassFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble Cg { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble Cv { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt CvDataSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity DesignFlowRate { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool DoRigorousCpCv { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool DoRigorousSizing { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessDouble FcpFac { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble Fp { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessBool IsCavitating { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool IsChoked { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool IsCritical { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool IsFlashing { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessDouble Kc { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble Km { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble Kv { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt MassFlowCalculationMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool ModelLiquidValveChoking { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity OpenFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Ratio { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeFluid ReliefFluid { get => Get<AcsSeFluid>(); set => Set(value); }
        public int StoredControlValveFailureRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessInt TypeFlow { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeFluid UpstreamFluid { get => Get<AcsSeFluid>(); set => Set(value); }
        public AcsSeProcessInt UpstreamPressureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt UpstreamTemperatureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt ValveMaker { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessString ValveTypeDescription { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessDouble ValveTypeOpening { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt ValveTypeValue { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool VaporEqnIsDominant { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessDouble Xt { get => Get<AcsSeProcessDouble>(); set => Set(value); }
    }

    public class AcsSeFanFailure : AcsSeReliefLoadCalculation
    {
        public AcsSeFanFailure() { }
        public AcsSeFanFailure(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeFanFailure(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity DesignFlowRate { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity FlowFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredFanFailureRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeFire : AcsSeReliefLoadCalculation
    {
        public AcsSeFire() { }
        public AcsSeFire(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeFire(IAdbRecord record) : base(record) { }

        public AcsSeProcessDouble C0Bubbly { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble C0ChurnTurbulent { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessBool CalculateDisengagement { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool CalculateLatentHeat { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity CalculatedHeatInput { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt CalculationMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity CharacteristicBubbleRiseVelocity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeFluid DisengagementFluid { get => Get<AcsSeFluid>(); set => Set(value); }
        public AcsSeProcessQuantity DisengagementLiquidLevel { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity DisengagementLiquidLevelForEntrainment { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity DisengagementLiquidLevelForSwell { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt DisengagementRegime { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity ExposedArea { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity FinalLatentHeatFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessString FireDescription { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeFireFlashManager FireFlashManager { get => Get<AcsSeFireFlashManager>(); set => Set(value); }
        public AcsSeProcessQuantity FluidLatentHeat { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity FluidTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity FullVesselArea { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity FullVesselHeatInput { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble GasCorrectionFactor { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity HeatOfVaporizationAtSet { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool IncludeSensibleHeat { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity InitialLatentHeatFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InitialTwoPhaseVaporMassFraction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool IsAdequateDrainage { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool IsTwoPhaseRelief { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity MaxAllowedWallTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt SelectedRelief { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt SelectedReliefSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public int StoredFireRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessQuantity SuperficialVaporVelocity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity TwoPhaseReliefRate { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity TwoPhaseRequiredArea { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool UseIdealGasAssumption { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity VaporGenerationRate { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity VaporReliefRate { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity VaporRequiredArea { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt VesselModel { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public ReferenceArray<AcsNoId, AcsSeVesselExposedToFire> Vessels => Array<AcsNoId, AcsSeVesselExposedToFire>();
        public AcsSeProcessDouble WettedAreaExponent { get => Get<AcsSeProcessDouble>(); set => Set(value); }
    }

    public class AcsSeHomogeneousLineRating : AcsSeLineRating
    {
        public AcsSeHomogeneousLineRating() { }
        public AcsSeHomogeneousLineRating(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeHomogeneousLineRating(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity InletAverageVelocity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InletLiquidMassDensity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InletLiquidViscosity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InletMassFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InletPressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InletRhoV2 { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InletVaporMassDensity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InletVaporQuality { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InletVaporViscosity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutletAverageVelocity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutletLiquidMassDensity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutletLiquidViscosity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutletMassFlow { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutletPressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutletRhoV2 { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutletVaporMassDensity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutletVaporQuality { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutletVaporViscosity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredHomogeneousLineRatingRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeKrMethodOrificeSizing : AcsSeOrificeSizing
    {
        public AcsSeKrMethodOrificeSizing() { }
        public AcsSeKrMethodOrificeSizing(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeKrMethodOrificeSizing(IAdbRecord record) : base(record) { }

        public AcsSeProcessInt KrSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble KrUsed { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity LOverD { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt PhaseAtBurst { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSePipeLine PipeLine { get => Get<AcsSePipeLine>(); set => Set(value); }
        public AcsSeProcessInt PressureDropCalculationType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public int StoredKrMethodOrificeSizingRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeMultiDiameterElement : AcsSePipeElement
    {
        public AcsSeMultiDiameterElement() { }
        public AcsSeMultiDiameterElement(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeMultiDiameterElement(IAdbRecord record) : base(record) { }

        public AcsSePipeDiameter OutletDiameter { get => Get<AcsSePipeDiameter>(); set => Set(value); }
        public int StoredMultiDiameterElementRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeOmegaMethodLineRating : AcsSeLineRating
    {
        public AcsSeOmegaMethodLineRating() { }
        public AcsSeOmegaMethodLineRating(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeOmegaMethodLineRating(IAdbRecord record) : base(record) { }

        public AcsSeProcessDouble InletK { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble InletKEntrance { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity InletMaxEquivalentLength { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt OutletFlowType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity OutletMaxEquivalentLength { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredOmegaMethodLineRatingRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSePipeFitting : AcsSePipeElement
    {
        public AcsSePipeFitting() { }
        public AcsSePipeFitting(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePipeFitting(IAdbRecord record) : base(record) { }

        public AcsSePipeMaterial Material { get => Get<AcsSePipeMaterial>(); set => Set(value); }
        public AcsSePipeFittingTemplate PipeFittingTemplate { get => Get<AcsSePipeFittingTemplate>(); set => Set(value); }
        public AcsSeProcessInt PressureDropCalculationType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt Quantity { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity Roughness { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt RoughnessSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public int StoredPipeFittingRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSePipeSegment : AcsSePipeElement
    {
        public AcsSePipeSegment() { }
        public AcsSePipeSegment(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePipeSegment(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity ActualLength { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity ElevationChange { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSePipeMaterial Material { get => Get<AcsSePipeMaterial>(); set => Set(value); }
        public AcsSeProcessQuantity Roughness { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt RoughnessSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public int StoredPipeSegmentRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSePressureSafetyValve : AcsSeReliefDevice
    {
        public AcsSePressureSafetyValve() { }
        public AcsSePressureSafetyValve(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePressureSafetyValve(IAdbRecord record) : base(record) { }

        public AcsSeProcessBool IsRestrictedLift { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessDouble Kc { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity LiftRestriction { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessString Manufacturer { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessInt PsvType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public int StoredPressureSafetyValveRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessBool UpstreamRuptureDisk { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt ValveMaterial { get => Get<AcsSeProcessInt>(); set => Set(value); }
    }

    public class AcsSeProcessQuantity : AcsSeProcessDouble
    {
        public AcsSeProcessQuantity() { }
        public AcsSeProcessQuantity(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeProcessQuantity(IAdbRecord record) : base(record) { }

        public int PhysicalType { get => Get<int>(); set => Set(value); }
    }

    public class AcsSePsvOrifice : AcsSeReliefOrifice
    {
        public AcsSePsvOrifice() { }
        public AcsSePsvOrifice(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePsvOrifice(IAdbRecord record) : base(record) { }

        public int StoredPsvOrificeRevision { get => Get<int>(); set => Set(value); }
    }

    public partial class AcsSePsvOrificeSizing : AcsSeOrificeSizing
    {
        public AcsSePsvOrificeSizing() { }
        public AcsSePsvOrificeSizing(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePsvOrificeSizing(IAdbRecord record) : base(record) { }

        public AcsSeProcessPressure BackpressureLimit { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity BackpressureLimitFractionOfSetPressure { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt BackpressureLimitFractionSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble C { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble CalculatedKv { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessPressure CriticalPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity DensityAt90P { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble EtaC { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public ReferenceArray<AcsNoId, AcsSeDirectIntegrationStep> IntegrationSteps => Array<AcsNoId, AcsSeDirectIntegrationStep>();
        public AcsSeProcessDouble Kb { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt KbSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble Kd { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt KdSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble Kn { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble Kp { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt KpSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble Ksh { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt KshSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble Kw { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt KwSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity MassFlux { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble Omega { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity SpecificVolumeAt90P { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredPsvOrificeSizingRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessPressure UpstreamPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessDouble UserKv { get => Get<AcsSeProcessDouble>(); set => Set(value); }
    }

    public class AcsSeRefluxFailure : AcsSeReliefLoadCalculation
    {
        public AcsSeRefluxFailure() { }
        public AcsSeRefluxFailure(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeRefluxFailure(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity DesignFlowRate { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity SafetyMultiplier { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredRefluxFailureRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeRigorousLineRating : AcsSeLineRating
    {
        public AcsSeRigorousLineRating() { }
        public AcsSeRigorousLineRating(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeRigorousLineRating(IAdbRecord record) : base(record) { }

        public AcsSeProcessInt AccelerationPressureDropMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessPressure CriticalPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity CriticalVelocity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity ExitVelocityLimit { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt FrictionFactorMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool InRatingMode { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessQuantity InletPressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InletRhoV2 { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessBool IsDirty { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt NumberOfCells { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity OutletPressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutletRhoV2 { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt PressureDropCorrelationInclined { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt PressureDropCorrelationLevel { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt PressureDropCorrelationVertical { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble RequiredAccuracy { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessInt StaticHeadMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public int StoredRigorousLineRatingRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessInt SwageMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity SwageTransitionFactor { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt TeeExtrapolationMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt TeeMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessBool TeeMillerAreaLimited { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessBool TeePartialBodyAreaOnFlow { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt TeeSwageMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity TeeSwageTransitionFactor { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
    }

    public class AcsSeRuptureDisk : AcsSeReliefDevice
    {
        public AcsSeRuptureDisk() { }
        public AcsSeRuptureDisk(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeRuptureDisk(IAdbRecord record) : base(record) { }

        public AcsSeProcessInt BodyMaterial { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity BurstTolerance { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt BurstToleranceDataSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity BurstTolerancePercentage { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure CalculatedMaxOperatingPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessInt DiskType { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessDouble KrLiquid { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble KrMixed { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble KrVapor { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble LOverD { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessPressure MaxBurstPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessPressure MaxMarkedPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessPressure MinBurstPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessPressure MinMarkedBurstPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessInt NegativeDesignPressureDataSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity NegativeDesignPressurePercentage { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity NegativeDesignPressureRange { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure NormalMaxOperatingPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity OperatingRatio { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt PositiveDesignPressureDataSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity PositiveDesignPressurePercentage { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity PositiveDesignPressureRange { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure SpecifiedBurstPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public int StoredRuptureDiskRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeRuptureDiskOrifice : AcsSeReliefOrifice
    {
        public AcsSeRuptureDiskOrifice() { }
        public AcsSeRuptureDiskOrifice(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeRuptureDiskOrifice(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity Diameter { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredRuptureDiskOrificeRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeSinglePhaseLineRating : AcsSeLineRating
    {
        public AcsSeSinglePhaseLineRating() { }
        public AcsSeSinglePhaseLineRating(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeSinglePhaseLineRating(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity AverageVelocityLimit { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessPressure CriticalPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity CriticalVelocity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity ExitVelocityLimit { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InletPressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InletRhoV2 { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity InletVelocity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutletPressureDrop { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutletRhoV2 { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity OutletVelocity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredSinglePhaseLineRatingRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeThermalExpansion : AcsSeReliefLoadCalculation
    {
        public AcsSeThermalExpansion() { }
        public AcsSeThermalExpansion(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeThermalExpansion(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity B { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt BSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessInt CoefficientMethod { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity Cp { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Density1 { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity Density2 { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity HeatInput { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble SpecificGravity { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public int StoredThermalExpansionRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessQuantity Temperature1 { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt Temperature1Source { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity Temperature2 { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt Temperature2Source { get => Get<AcsSeProcessInt>(); set => Set(value); }
    }

    public class AcsSeTrivialCalculation : AcsSeReliefLoadCalculation
    {
        public AcsSeTrivialCalculation() { }
        public AcsSeTrivialCalculation(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeTrivialCalculation(IAdbRecord record) : base(record) { }

        public AcsSeProcessBool ForceCreateObject { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public int StoredTrivialCalculationRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeTubeRupture : AcsSeReliefLoadCalculation
    {
        public AcsSeTubeRupture() { }
        public AcsSeTubeRupture(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeTubeRupture(IAdbRecord record) : base(record) { }

        public AcsSeProcessInt ChokePhase { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessPressure ChokePressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessQuantity ChokeTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble Compressibility { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble FlowCoefficientToShell { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessDouble FlowCoefficientToTube { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity InnerDiameter { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity LiquidDensity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity MolecularWeight { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt OperatingPhase { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessPressure OperatingPressure { get => Get<AcsSeProcessPressure>(); set => Set(value); }
        public AcsSeProcessInt OperatingPressureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity OperatingTemperature { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt OperatingTemperatureSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity PressureDelta { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessDouble SpecificGravity { get => Get<AcsSeProcessDouble>(); set => Set(value); }
        public AcsSeProcessQuantity SpecificHeatRatio { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredTubeRuptureRevision { get => Get<int>(); set => Set(value); }
        public AcsSeProcessBool TubeToShell { get => Get<AcsSeProcessBool>(); set => Set(value); }
        public AcsSeProcessInt TypeFlow { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSeProcessQuantity VaporDensity { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessQuantity VaporRatio { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
    }

    public class AcsSeProcessPressure : AcsSeProcessQuantity
    {
        public AcsSeProcessPressure() { }
        public AcsSeProcessPressure(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeProcessPressure(IAdbRecord record) : base(record) { }

        public int PressureReference { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeSwage : AcsSeMultiDiameterElement
    {
        public AcsSeSwage() { }
        public AcsSeSwage(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeSwage(IAdbRecord record) : base(record) { }

        public AcsSeProcessQuantity Angle { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public int StoredSwageRevision { get => Get<int>(); set => Set(value); }
    }

    public class AcsSeTee : AcsSeMultiDiameterElement
    {
        public AcsSeTee() { }
        public AcsSeTee(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeTee(IAdbRecord record) : base(record) { }

        public AcsSeProcessInt FlowDirection { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public AcsSePipeMaterial Material { get => Get<AcsSePipeMaterial>(); set => Set(value); }
        public AcsSeProcessQuantity Roughness { get => Get<AcsSeProcessQuantity>(); set => Set(value); }
        public AcsSeProcessInt RoughnessSource { get => Get<AcsSeProcessInt>(); set => Set(value); }
        public int StoredTeeRevision { get => Get<int>(); set => Set(value); }
    }
}
