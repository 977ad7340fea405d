using System;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models.Annotations;
using BelneLia.EquipmentAnalysis.Resources;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PSVSizingEngine;


namespace BelneLia.EquipmentAnalysis.Models {
    /// <summary>
    /// Holds project-wide default settings, one process variable per setting, each backed by a slot
    /// in AcsSeDefaultValueDefiner. The revision ladder in BoilerplateDataModelFixUp and
    /// ApplyDefaultDefaults lets projects saved at older revisions gain later settings while
    /// keeping their own values. Instances are only built through CreateNew or Recall.
    /// </summary>
    public class DefaultValueDefiner : ReferencedReferenceHolder, IBaseModel {
        #region Constructors and Factories
        /// <summary>
        /// The constructor is private so that every instance passes through CreateNew or Recall.
        /// Those two set up the slots, wrappers and revision in the required order.
        /// </summary>
        private DefaultValueDefiner( ModelRegistry modelRegistry, AcsSeDefaultValueDefiner dataModel ) {
            ModelRegistry = modelRegistry;
            DataModel = dataModel;
        }

        /// <summary>
        /// Builds the defaults holder for a new project. The order matters. First, every data model
        /// slot is created. Then the revision is stamped as current, so a later Recall of this
        /// project applies no upgrade blocks. Then the slots are wrapped by Initialize. Finally
        /// every default is applied with version -1. ApplyDefaultDefaults goes through the wrappers
        /// that Initialize creates, so it cannot come before Initialize.
        /// </summary>
        public static DefaultValueDefiner CreateNew( ModelRegistry modelRegistry, AcsSeDefaultValueDefiner dataModel ) {
            var newInstance = new DefaultValueDefiner(modelRegistry, dataModel);
            newInstance.CreateConstituentDataModels();
            // StoredRevision writes through to DataModel. That is why this assignment must come
            // after the constructor has stored the data model.
            newInstance.StoredRevision = DefaultValueDefiner.ModelRevision;
            newInstance.Initialize();
            newInstance.ApplyDefaultDefaults();

            return newInstance;
        }

        /// <summary>
        /// Rebuilds the holder from a saved project and upgrades it. DataModelFixUp adds only the
        /// slots that are newer than the stored revision. Initialize then wraps the old slots and
        /// the new ones alike. RecallFixUp fills the new slots with their starting values and
        /// stamps the current revision. Slots from the saved revision keep the user's values.
        /// </summary>
        public static DefaultValueDefiner Recall( ModelRegistry modelRegistry, AcsSeDefaultValueDefiner dataModel ) {
            var newInstance = new DefaultValueDefiner(modelRegistry, dataModel);
            newInstance.DataModelFixUp();
            newInstance.Initialize();
            newInstance.RecallFixUp();

            return newInstance;
        }
        #endregion

        /// <summary>
        /// This holder has no key of its own. Key forwards to ModelKey, which is always Guid.Empty.
        /// </summary>
        public override Guid Key {
            get { return ModelKey; }
        }

        /// <summary>
        /// Stored in the data model, so the revision travels with the saved project. Recall reads
        /// it to decide which upgrade blocks to run.
        /// </summary>
        public int StoredRevision {
            get { return DataModel.StoredRevision; }
            private set { DataModel.StoredRevision = value; }
        }

        #region IBaseModel Members
        /// <summary>
        /// The defaults holder has no database key and always returns null. Callers need to handle
        /// the null.
        /// </summary>
        public PSVDBKey PsvDbKey {
            get { return null; }
        }

        public Guid ModelKey {
            get { return Guid.Empty; }
        }

        public IModelRegistry ModelRegistry { get; private set; }

        public AcsSeDefaultValueDefiner DataModel { get; private set; }

        /// <summary>
        /// The explicit interface member exposes the same object as the typed DataModel property,
        /// for callers that only see IBaseModel.
        /// </summary>
        object IBaseModel.DataModel {
            get { return DataModel; }
        }

        public IAdbTop AdbTop {
            get { return this.ModelRegistry.AdbTop; }
        }
        #endregion

        #region Environment and Constituent Model/DataModel Creation
        private void CreateConstituentDataModels() {
            CreateBoilerplateConstituentDataModels();
            CreateCustomConstituentDataModels();
        }

        /// <summary>
        /// This is kept empty as the place for slots that do not follow the revision ladder in
        /// BoilerplateDataModelFixUp. It runs after the boilerplate slots exist.
        /// </summary>
        private void CreateCustomConstituentDataModels() {
        }
        #endregion

        #region Environment and Constituent Model Initialize
        /// <summary>
        /// BoilerplateInitialize has to run first, because CustomInitialize attaches behaviour to
        /// wrappers that BoilerplateInitialize creates.
        /// </summary>
        public void Initialize() {
            BoilerplateInitialize();
            CustomInitialize();
        }

        private void CustomInitialize() {
            // RigorousLineRating_ExitVelocityLimit is only assigned in BoilerplateInitialize.
            // Calling this earlier would dereference a property that has not been set. Each
            // Initialize call adds the singleton action again.
            RigorousLineRating_ExitVelocityLimit.AddAffectedProcessAction(ExitVelocityUpdater.GetSingleton());
        }
        #endregion

        #region Default Defaults
        /// <summary>
        /// Brings every setting whose default belongs to a revision later than the given one up to
        /// its starting value. The default of -1 means "nothing stored yet", so every block below
        /// runs; this is the path CreateNew takes. Recall passes the stored revision, so only the
        /// blocks for settings added after that revision run. Each block's threshold N holds the
        /// settings introduced in revision N, so a project saved at revision N has already received
        /// that block. For example, a project saved at revision 12 runs the blocks guarded by "&lt;
        /// 13", "&lt; 14" and "&lt; 15" and nothing else. The settings it already has keep the
        /// user's values. Every block here must have a matching block with the same threshold in
        /// BoilerplateDataModelFixUp. Otherwise Specify would run against a data model slot that
        /// was never created for older projects.
        /// </summary>
        private void ApplyDefaultDefaults( Int32 version = -1 ) {
            if (version < 0) {
                // Ambient pressure is given on a gage basis, while
                // DischargeLocation_ConstantSuperimposedBackpressure below is absolute. So 1 atm
                // gage here is about 2 atm absolute, whereas the backpressure default is 1 atm
                // absolute. The IVariableSpecifier cast picks the Specify overload when null is
                // passed.
                CaseConfiguration_AmbientPressure.Specify(new Pressure(1, Units.atm, PressureReference.Gage), (IVariableSpecifier)null);
                // Fraction.FromPercent(50) is 0.50 of set pressure. For example, with a 10 barg
                // set pressure the bellows backpressure limit is 5 bar.
                CaseConfiguration_BalancedBellowsMaxAllowedBackpressureFraction.Specify(Fraction.FromPercent(50), null);
                CaseConfiguration_PilotOperatedMaxAllowedBackpressureFraction.Specify(Fraction.FromPercent(75), null);
                CaseConfiguration_PsvStabilityWarningDisplayed.Specify(true, null);
                CaseConfiguration_PsvStabilityRatedFlowFraction.Specify(Fraction.FromPercent(30), null);
                // Overpressure defaults are 10% for a single valve, 16% for multiple valves and
                // 21% for fire. At a 100 psig set pressure these allow 110, 116 and 121 psig
                // respectively.
                CaseConfiguration_SingleValveOverpressureFraction.Specify(Fraction.FromPercent(10), null);
                CaseConfiguration_MultiValveOverpressureFraction.Specify(Fraction.FromPercent(16), null);
                CaseConfiguration_FireOverpressureFraction.Specify(Fraction.FromPercent(21), null);
                CaseConfiguration_NonCalcReliefTemperatureSource.Specify(ReliefTemperatureSource.UseOperatingTemperature, null);
                CaseConfiguration_BuiltUpBackpressureSource.Specify(BuiltUpBackpressureSource.UseVariableBackpressure, null);
                // Used as built-up backpressure when the case configuration supplies it. For
                // example, 10% of a 50 psig set pressure is 5 psi.
                CaseConfiguration_DefaultBuiltUpBackpressureFractionOfSet.Specify(Fraction.FromPercent(10), null);
                CaseConfiguration_CpCvSelection.Specify(CpCvSelectionEnum.UseConstant, null);
                // This is absolute, unlike ambient pressure. 1 atm absolute means discharge to
                // atmosphere with no added gage pressure.
                DischargeLocation_ConstantSuperimposedBackpressure.Specify(Pressure.Absolute(1, Units.atm), (IVariableSpecifier)null);
                PipeLineConstraintsDefinition_LineRatingFlowSpec.Specify(LineRatingFlowSpec.CalculateVolumeFromDesignFlow, null);
                LineRating_InletMaxPressureDropFraction.Specify(Fraction.FromPercent(3), null);
                OmegaMethodLineRating_InletKEntrance.Specify(0.50, null);
                SinglePhaseLineRating_ExitVelocityLimit.Specify(Fraction.FromPercent(90), null);
                SinglePhaseLineRating_AverageVelocityLimit.Specify(Fraction.FromPercent(50), null);
                RigorousLineRating_NumberOfCells.Specify(10, null);
                RigorousLineRating_RequiredAccuracy.Specify(0.0001, null);
                // FromNumber(1) is a fraction of 1.0, that is 100% of the required capacity.
                // FromPercent would need 100 to give the same value.
                PrdConstraintsDefinition_FlowFraction.Specify(Fraction.FromNumber(1), null);
                PrdConstraintsDefinition_SuperimposedVariableBackpressure.Specify(new PressureDifference(0, Units.bar), null);
                PrdConstraintsDefinition_UseCustomOverpressure.Specify(false, null);
                OrificeSizing_NoiseDistance.Specify(new Distance(30, Units.m), null);
                PsvOrificeSizing_UserKv.Specify(1, null);
                PsvOrificeSizing_KbSource.Specify(ProcessDataSource.UseDefaultValue, null);
                PsvOrificeSizing_Kw.Specify(1, null);
                PsvOrificeSizing_KwSource.Specify(ProcessDataSource.UseDefaultValue, null);
                PsvOrificeSizing_Ksh.Specify(1, null);
                PsvOrificeSizing_KshSource.Specify(ProcessDataSource.UseDefaultValue, null);
                PsvOrificeSizing_BackpressureLimitFractionSource.Specify(ProcessDataSource.UseDefaultValue, null);
                // PipeElement_FlowMultiplier is specified again with the same value further down
                // in this block. Both calls must stay equal, or the later one decides.
                PipeElement_FlowMultiplier.Specify(1, null);
                Pipe_EquivalentLength.Specify(new Distance(50, Units.m), null);
                // 0.0018 inch is used for every roughness default in this block. Keep them equal
                // so that pipes, segments, fittings, tees, materials and the custom outlet pipe
                // all start alike.
                Pipe_Roughness.Specify(new Distance(0.0018, Units.inch), null);
                // This overload takes the magnitude and unit separately instead of a Distance. The
                // result is the same 50 m as Pipe_EquivalentLength above.
                Custom_OutletPipe_EquivalentLength.Specify( 50, Units.m, null );
                Custom_OutletPipe_Roughness.Specify( 0.0018, Units.inch, null );
                PressureProtectionRequirement_DesignTemperatureSource.Specify(ProcessDataSource.BasedOnOtherProcessData, null);
                PressureProtectionRequirement_DesignPressureSource.Specify(ProcessDataSource.BasedOnOtherProcessData, null);
                PressureProtectionRequirement_OperatingTemperatureSource.Specify(ProcessDataSource.UseDefinedProcessConditions, null);
                PressureProtectionRequirement_OperatingPressureSource.Specify(ProcessDataSource.UseDefinedProcessConditions, null);
                ReliefDescription_EmergencyType.Specify(BelneLia.EquipmentAnalysis.Infrastructure.EmergScenarioType.Generic, null);
                ReliefDescription_ReliefLoadCalculationType.Specify(ReliefLoadCalculationType.Other, null);
                ReliefDescription_Erosive.Specify(false, null);
                ReliefDescription_Corrosive.Specify(false, null);
                ReliefDescription_Toxic.Specify(false, null);
                ReliefDevice_SetPressureFromDesignPressure.Specify(true, null);
                ReliefDevice_VaporKd.Specify(0.975, null);
                ReliefDevice_LiquidKd.Specify(0.65, null);
                ReliefDevice_MixedKd.Specify(0.85, null);
                ReliefDevice_IsAbstract.Specify(false, null);
                PressureSafetyValve_PsvType.Specify(BelneLia.EquipmentAnalysis.Infrastructure.PsvType.Conventional, null);
                PressureSafetyValve_ValveMaterial.Specify(ApiValveMaterial.CastIronBrassOrAll, null);
                PressureSafetyValve_UpstreamRuptureDisk.Specify(false, null);
                PressureSafetyValve_Kc.Specify(1, null);
                RuptureDisk_DiskType.Specify(RuptureDiskType.GraphiteGT1, null);
                RuptureDisk_BodyMaterial.Specify(EquipmentMaterial.Carbon, null);
                RuptureDisk_PositiveDesignPressureRange.Specify(new PressureDifference(0, Units.bar), null);
                RuptureDisk_NegativeDesignPressureRange.Specify(new PressureDifference(0, Units.bar), null);
                RuptureDisk_BurstTolerance.Specify(new PressureDifference(2, Units.psi), null);
                RuptureDisk_BurstTolerancePercentage.Specify(Fraction.FromPercent(5), null);
                // A default-constructed Pressure is used here as the starting value, not a number
                // with explicit units.
                RuptureDisk_NormalMaxOperatingPressure.Specify(new Pressure(), (IVariableSpecifier)null);
                RuptureDisk_PositiveDesignPressureDataSource.Specify(RuptureDiskSpecificationType.BasedOnPercentOfDesign, null);
                RuptureDisk_NegativeDesignPressureDataSource.Specify(RuptureDiskSpecificationType.BasedOnPercentOfDesign, null);
                RuptureDisk_BurstToleranceDataSource.Specify(RuptureDiskSpecificationType.BasedOnPercentOfMaxBurstPressure, null);
                RuptureDisk_KrVapor.Specify(2.40, null);
                RuptureDisk_KrMixed.Specify(2.40, null);
                RuptureDisk_KrLiquid.Specify(2.40, null);
                ReliefLoad_MassFlowSource.Specify(ProcessDataSource.CalculateFromOperatingData, null);
                ReliefLoad_ReliefTemperatureSource.Specify(ReliefTemperatureSource.UseOperatingTemperature, null);
                FanFailure_FlowFraction.Specify(Fraction.FromPercent(20), null);
                // FromNumber(1.05) is a multiplier above one, so the reflux-failure rate is raised
                // by 5%. For example, 1000 kg/h becomes 1050 kg/h.
                RefluxFailure_SafetyMultiplier.Specify(Fraction.FromNumber(1.05), null);
                TubeRupture_TubeToShell.Specify(true, null);
                TubeRupture_OperatingPressureSource.Specify(ProcessDataSource.UseDefinedProcessConditions, null);
                TubeRupture_OperatingTemperatureSource.Specify(ProcessDataSource.UseDefinedProcessConditions, null);
                TubeRupture_FlowCoefficientToShell.Specify(0.74, null);
                TubeRupture_FlowCoefficientToTube.Specify(0.60, null);
                ControlValveFailure_CvDataSource.Specify(ProcessDataSource.BasedOnOtherProcessData, null);
                ControlValveFailure_C1.Specify(25, null);
                ControlValveFailure_Km.Specify(0.9, null);
                ControlValveFailure_Fp.Specify(1, null);
                ControlValveFailure_Xt.Specify(.7, null);
                ControlValveFailure_ValveMaker.Specify(ControlValveMaker.Generic, null);
                ControlValveFailure_OpenFraction.Specify(Fraction.FromPercent(100), null);
                ControlValveFailure_ValveTypeOpening.Specify(1, null);
                ControlValveFailure_FcpFac.Specify(1.0, null);
                ControlValveFailure_ModelLiquidValveChoking.Specify(true, null);
                ControlValveFailure_DoRigorousSizing.Specify(true, null);
                ControlValveFailure_DoRigorousCpCv.Specify(true, null);
                ControlValveFailure_MassFlowCalculationMethod.Specify(ControlValveSizingSource.FromCv, null);
                ControlValveFailure_UpstreamTemperatureSource.Specify(ProcessDataSource.UseDefinedProcessConditions, null);
                ControlValveFailure_UpstreamPressureSource.Specify(ProcessDataSource.UseDefinedProcessConditions, null);
                // The rate is zero in the mass-flow type's own unit, so the choice of unit does
                // not matter for a zero value.
                ControlValveFailure_DesignFlowRate.Specify( new MassFlow( 0.0, UnitTypes.MassFlow.InnateUnit ), null );

                Fire_CalculationMethod.Specify(FireCalcMethod.ApiNonLiquid, null);
                Fire_IsAdequateDrainage.Specify(false, null);
                // The initial latent heat fraction starts at 0 and the final one at 10%, so the
                // fire latent heat range runs from 0 to 0.10.
                Fire_InitialLatentHeatFraction.Specify(Fraction.FromNumber(0), null);
                Fire_FinalLatentHeatFraction.Specify(Fraction.FromPercent(10), null);
                Fire_CalculateLatentHeat.Specify(true, null);
                Fire_IncludeSensibleHeat.Specify(false, null);
                Fire_GasCorrectionFactor.Specify(1.0, null);
                Fire_UseIdealGasAssumption.Specify(true, null);
                // 593.33333 °C is (1100 − 32) × 5 / 9, that is 1100 °F expressed in Celsius. The
                // same figure is used for FireFlashManager_MaxTemperature in the "< 3" block.
                Fire_MaxAllowedWallTemperature.Specify( new Temperature( 593.33333, Units.C ), null );
                Fire_FluidLatentHeat.Specify( new SpecificEnergy( 50, Units.Btu_per_lb ), null );

                FireFlashManager_VaryWettedSurfaceArea.Specify(true, null);
                FireFlashManager_UserPercentVapor.Specify(Fraction.FromPercent(10), null);
                // The heat input is expressed in Btu/h. 1000 Btu/h is about 293 W.
                FireFlashManager_UserHeatInput.Specify(new Power(1000, Units.Btu_per_h), null);
                FireFlashManager_FlashType.Specify(SemiDynFlashType.FixedTemperatureChange, null);
                // This is a temperature difference, not an absolute temperature. Each flash step
                // moves the temperature by 50 °C, so 10 flashes span up to 500 °C.
                FireFlashManager_TemperatureChange.Specify(new TemperatureDifference(50, Units.C), null);
                FireFlashManager_NumberOfFlashes.Specify(10, null);

                ReliefDeviceConfiguration_UseApiArrangement.Specify(true, null);
                ReliefScenario_OrificeCalculationMethod.Specify(OrificeSizingMethod.LowLiftGas, null);
                ReliefScenario_LineSizingCalculationMethod.Specify(LineSizingMethod.HemWithUpdate, null);
                StorageTank_CalcCode.Specify(StorageTankCalcCode.ApiCodeForBottomsOrCombinedCases, null);
                StorageTank_TankType.Specify(VesselTypeEnum.VerticalCylindrical, null);
                StorageTank_FDataSource.Specify(ProcessDataSource.BasedOnOtherProcessData, null);
                StorageTank_F.Specify(1, null);
                StorageTank_FlameHeight.Specify(new Distance(30, Units.ft), null);
                StorageTank_FluidLatentHeat.Specify(new SpecificEnergy(50, Units.Btu_per_lb), null);
                StorageTank_NormalDeviceType.Specify(StorageTankVentDevice.PressureVacuumVent, null);
                StorageTank_NormalVenting.Specify(true, null);
                StorageTank_EmergencyVenting.Specify(true, null);
                StorageTank_EmergencyDeviceType.Specify(StorageTankVentDevice.EmergencyVent_ByOthers, null);
                // 28.8 g/mol is given with its own unit, so it does not depend on the project's
                // display units.
                StorageTank_VaporSpaceMolecularWeight.Specify(new MolarMass(28.8, Units.g_per_mol), null);
                StorageTank_Latitude.Specify(LatitudeEnum.North53To90deg, null);
                StorageTank_InsulationRatio.Specify(Fraction.FromNumber(0), null);
                StorageTank_RelativeVaporPressure.Specify(RelVapPressEnum.TrueVpBasedOnReidForGasoline, null);
                StorageTank_EvaporationRate.Specify(new StandardVolumeFlow(0, Units.Sm3_per_s), null);
                StorageTank_NormalMethod.Specify(TankNormalAPIEditionEnum.ApiStd2000_7thEdition, null);
                StorageTank_IsVolatileLiquid.Specify(false, null);
                // FromNumber(1.00) means the whole area counts, with no reduction.
                StorageTank_AreaFractionNotContained.Specify(Fraction.FromNumber(1.00), null);

                VesselExposedToFire_IsActive.Specify(false, null);
                VesselExposedToFire_CalculateArea.Specify(true, null);
                VesselExposedToFire_VesselType.Specify(VesselTypeEnum.HorizontalCylindrical, null);
                // Adds 15% to the calculated area. For example, 100 m² becomes 115 m².
                VesselExposedToFire_AdditionalAreaFraction.Specify(Fraction.FromPercent(15), null);
                VesselExposedToFire_F.Specify(1, null);
                VesselExposedToFire_FDataSource.Specify(ProcessDataSource.BasedOnOtherProcessData , null);
                VesselExposedToFire_TopHeadType.Specify(HeadType.HemiSpherical, null);
                VesselExposedToFire_BottomHeadType.Specify(HeadType.HemiSpherical, null);
                VesselExposedToFire_MaxFlameHeight.Specify(new Distance(25, Units.ft), null);
                // Zero elevation in the displacement type's own unit, so the unit choice has no
                // effect.
                VesselExposedToFire_Elevation.Specify(new Displacement(0, UnitTypes.Length.InnateUnit), null);


                KrMethodOrificeSizing_PressureDropCalculationType.Specify(PressureDropCalculationType.Pipeline, null);
                KrMethodOrificeSizing_KrSource.Specify(ProcessDataSource.UseDefaultValue, null);

                // The schedule is stored as a plain string, so the value must match the schedule
                // names used elsewhere exactly.
                PipeDiameter_Schedule.Specify("STD", null);
                PipeFittingTemplate_DefaultPressureDropCalculationType.Specify(PressureDropCalculationType.Pipeline, null);
                PipeElement_FlowMultiplier.Specify(1, null);
                PipeSegment_Roughness.Specify(new Distance(0.0018, Units.inch), null);
                PipeSegment_RoughnessSource.Specify( ProcessDataSource.UseDefinedProcessConditions, null );
                PipeSegment_ElevationChange.Specify(new Displacement(0, Units.m), null);
                PipeFitting_Quantity.Specify(1, null);
                PipeFitting_Roughness.Specify(new Distance(0.0018, Units.inch), null);
                PipeFitting_RoughnessSource.Specify( ProcessDataSource.UseDefinedProcessConditions, null );
                Swage_Angle.Specify(new Angle(180, Units.Deg), null);
                Tee_FlowDirection.Specify(Hydraulics.Framework.TeeFlowDirection.Branch, null);
                Tee_Roughness.Specify(new Distance(0.0018, Units.inch), null);
                Tee_RoughnessSource.Specify( ProcessDataSource.UseDefinedProcessConditions, null );
                Pipe_ElevationChange.Specify(new Displacement(0, Units.m), null);
                PsvOrificeSizing_KdSource.Specify(ProcessDataSource.Calculated, null);
                // This overload takes the magnitude and unit directly, giving the same 0.0018 inch
                // as the other roughness defaults.
                PipeMaterial_Roughness.Specify(0.0018, Units.inch, null);
                Pipe_RoughnessSource.Specify( ProcessDataSource.UseDefinedProcessConditions, null );
                Pipe_DefineFromElements.Specify(false, null);

                PrdConstraintsDefinition_UseCaseConfigBuiltUpBackpressure.Specify(true, null);
                // This is also set in the "< 7" block. For a new project both run with the same
                // value.
                TrivialCalculation_ForceCreateObject.Specify(true, null);
            }

            // Revision 1. From here on each block is keyed to the revision that introduced its
            // settings. A new project also passes through every one of these blocks, because -1 is
            // below every threshold.
            if (version < 1) {
                ReliefDeviceConfiguration_ConfigurationType.Specify(BelneLia.EquipmentAnalysis.Infrastructure.ReliefDeviceConfigurationType.SingleValve, null);
            }

            if (version < 2) {
                // Revision 2 adds the rigorous line-rating settings. The exit velocity limit
                // matches the 90% used for SinglePhaseLineRating_ExitVelocityLimit.
                RigorousLineRating_ExitVelocityLimit.Specify(Fraction.FromPercent(90), null);
                RigorousLineRating_AccelerationPressureDropMethod.Specify(Hydraulics.FluidFlowInterfaceAndEnum.AccelerationPressureMethodEnum.UseDarbyMethod, null);
                RigorousLineRating_FrictionFactorMethod.Specify(Hydraulics.FluidFlowInterfaceAndEnum.FrictionFactorMethodEnum.ModifiedHaaland, null);
                RigorousLineRating_PressureDropCorrelationLevel.Specify(Hydraulics.PipeFittingServer.MethodType.Omega, null);
                RigorousLineRating_PressureDropCorrelationInclined.Specify(Hydraulics.PipeFittingServer.MethodType.Omega, null);
                RigorousLineRating_PressureDropCorrelationVertical.Specify(Hydraulics.PipeFittingServer.MethodType.Omega, null);
                RigorousLineRating_StaticHeadMethod.Specify(Hydraulics.FluidFlowInterfaceAndEnum.StaticHeadContributionEnum.IncludedInAcceleration, null);
                RigorousLineRating_SwageMethod.Specify(Hydraulics.PipeFittingServer.MethodType.LeeAngleVariant, null);
                RigorousLineRating_TeeMethod.Specify(Hydraulics.TeeJunctionMethodLib.MethodTypeForTee.Crane, null);
                RigorousLineRating_TeeExtrapolationMethod.Specify(Hydraulics.TeeJunctionMethodLib.MillerChartExtrapolationType.MassBalanceDistribution, null);
                // FromNumber(0.15) is 15% as a fraction. Both transition factors use the same
                // 0.15.
                RigorousLineRating_SwageTransitionFactor.Specify(Fraction.FromNumber(0.15), null);
                RigorousLineRating_TeeSwageMethod.Specify(Hydraulics.PipeFittingServer.MethodType.LeeAngleVariant, null);
                RigorousLineRating_TeeSwageTransitionFactor.Specify(Fraction.FromNumber(0.15), null);
                RigorousLineRating_TeePartialBodyAreaOnFlow.Specify(false, null);
                RigorousLineRating_TeeMillerAreaLimited.Specify(false, null);
            }

            if (version < 3) {
                // This limit matches Fire_MaxAllowedWallTemperature (1100 °F expressed in °C).
                FireFlashManager_MaxTemperature.Specify( new Temperature(593.33333, Units.C ), null);
            }

            if (version < 4) {
                PressureSafetyValve_IsRestrictedLift.Specify(false, null);
                // A lift restriction of FromNumber(1) means the full lift is allowed.
                PressureSafetyValve_LiftRestriction.Specify(Fraction.FromNumber(1), null);
                PsvOrificeSizing_KpSource.Specify(ProcessDataSource.UseDefaultValue, null);
                // For projects saved before revision 4, this gives the new exponent its starting
                // value of 0.82. It pairs with the slot created in the "< 4" step of
                // BoilerplateDataModelFixUp.
                Fire_WettedAreaExponent.Specify( 0.82, null );
            }
            if ( version < 5 ) {
                CaseConfiguration_Api526Edition.Specify( Api526Ed.Api526_6thEd, null );
                CaseConfiguration_IncludeLightweightFlanges.Specify( false, null );
            }

            if (version < 6) {
                ThermalExpansion_BSource.Specify(ProcessDataSource.BasedOnOtherProcessData, null);
                ThermalExpansion_CoefficientMethod.Specify(CubicalExpansionCoefficientMethod.FixedCoefficient, null);
                ThermalExpansion_Temperature1Source.Specify(CubicalExpansionTemperatureType.EqualToOpSatTemp, null);
                ThermalExpansion_Temperature2Source.Specify(CubicalExpansionTemperatureType.UseThePressureReliefTemp, null);
            }

            if (version < 7) {
                // This also appears in the "< 0" block. New projects set it twice to the same
                // value, while projects saved at revisions 0 to 6 get it only here. Both places
                // must stay equal.
                TrivialCalculation_ForceCreateObject.Specify(true, null);
            }
            if (version < 8) {
                // A new project already set this value in the "< 0" block, and passing through
                // here sets the same value again. Projects saved before revision 8 only get the
                // value here, together with the data model slot created in the "< 8" step of
                // BoilerplateDataModelFixUp. Keep both values in agreement so new and upgraded
                // projects start alike.
                CaseConfiguration_AmbientPressure.Specify( new Pressure(1, Units.atm, PressureReference.Gage), (IVariableSpecifier)null);
            }
            if (version < 9) {
                PressureProtectionRequirement_DesignCode.Specify( SystemDesignCode.ASME, null );
            }
            if ( version < 10 ) {
                // These four settings were already set in the "< 0" block with the same values.
                // Projects saved before revision 10 receive them only through this block. It pairs
                // with the "< 10" step that creates their data model slots.
                PipeFitting_Roughness.Specify(new Distance(0.0018, Units.inch), null);
                PipeFitting_RoughnessSource.Specify( ProcessDataSource.UseDefinedProcessConditions, null );
                Tee_Roughness.Specify(new Distance(0.0018, Units.inch), null);
                Tee_RoughnessSource.Specify( ProcessDataSource.UseDefinedProcessConditions, null );
            }
            if ( version < 11 ) {
                CaseConfiguration_StoreCompositionsForStepFireCalculations.Specify( false, null );
            }
            if ( version < 12 ) {
                Fire_CalculateDisengagement.Specify( false, null );
                Fire_C0Bubbly.Specify( 1.01, null );
                Fire_C0ChurnTurbulent.Specify( 1.0, null );
                Fire_DisengagementRegime.Specify( DisengagementRegime.UseDefaultFirstPass, null );
                Fire_VesselModel.Specify( DisengagementVesselFlowModel.BubblyFlow, null );
                // TrySpecifyFrom copies from Fire_FluidLatentHeat, so it has to run after that
                // setting holds a value. For a new project that value was set in the "< 0" block
                // above. For an older project it is whatever latent heat the user already saved,
                // so the new setting starts from the project's own value rather than a constant.
                Fire_HeatOfVaporizationAtSet.TrySpecifyFrom( Fire_FluidLatentHeat );
            }
            if ( version < 13 ) {
                Fire_SelectedReliefSource.Specify( ProcessDataSource.UseDefaultValue, null );
            }
            if (version < 14) {
                // The edition setting is added at revision 14. Projects saved before then start on
                // this edition.
                CaseConfiguration_Api520Part1Edition.Specify(Api520Part1Edition.Api520Part1_8thEd_2014add, null);
            }
            if (version < 15) {
                // Projects saved before revision 15 start with the rating flow calculated.
                PipeLineConstraintsDefinition_IsRatingCalculated.Specify(true, null);
            }
        }
        #endregion Default Defaults

        #region Handle Boilerplate, Custom Consituents
        /// <summary>
        /// Passing -1 makes every "&lt; N" block run, so a new project gets every slot, including
        /// those added in later revisions.
        /// </summary>
        private void CreateBoilerplateConstituentDataModels() {
            BoilerplateDataModelFixUp( -1 );
        }

        /// <summary>
        /// Must run before Initialize. Initialize reads every DataModel slot, and on an older
        /// project the slots introduced after its revision do not exist until this call.
        /// </summary>
        private void DataModelFixUp() {
            BoilerplateDataModelFixUp( StoredRevision );
        }

        /// <summary>
        /// Uses StoredRevision before overwriting it. If the two lines were swapped,
        /// ApplyDefaultDefaults would receive 15 and skip every upgrade block. Once it has run,
        /// StoredRevision equals ModelRevision, so a second call changes nothing. For example, a
        /// project stored at 13 runs the "&lt; 14" and "&lt; 15" blocks and is then stamped 15.
        /// </summary>
        public void RecallFixUp() {
            ApplyDefaultDefaults( StoredRevision );
            StoredRevision = ModelRevision;
        }
        #endregion


        #region Notification of changed properties
        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged( [CallerMemberName] string propertyName = null ) {
            // The handler is copied to a local first, so a subscriber that detaches between the
            // null check and the call cannot cause a null dereference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if ( handler != null ) {
                handler( this, new PropertyChangedEventArgs( propertyName ) );
            }
        }
        #endregion

        /// <summary>
        /// Current revision written into projects by CreateNew and by RecallFixUp. It must equal
        /// the highest threshold used in both ApplyDefaultDefaults and BoilerplateDataModelFixUp,
        /// which is 15 here. When adding a setting, raise this to 16 and add a "&lt; 16" block in
        /// both methods. If the number were not raised, projects saved at 15 would never receive
        /// the new setting. If the number were raised without adding the blocks, those projects
        /// would be marked as current but would have no data model slot for the new setting.
        /// </summary>
        public static int ModelRevision {
            get { return 15; }
        }

        #region Boilerplate Constitutent Model Declarations
        /// <summary>
        /// Ambient Pressure<br/>
        /// Default: 1atm (gage)<br/>
        /// </summary>
        public ProcessPressure CaseConfiguration_AmbientPressure { get; private set; }
        /// <summary>
        /// Max Allowable Backpressure for a Conventional Relief Valve<br/>
        /// Default: (none)<br/>
        /// </summary>
        public ProcessFraction CaseConfiguration_ConventionalMaxAllowedBackpressureFraction { get; private set; }
        /// <summary>
        /// Max Allowable Backpressure for a Balanced Bellows Relief Valve<br/>
        /// Default: 50%<br/>
        /// </summary>
        public ProcessFraction CaseConfiguration_BalancedBellowsMaxAllowedBackpressureFraction { get; private set; }
        /// <summary>
        /// Max Allowable Backpressure for a Pilot-Operated Relief Valve<br/>
        /// Default: 75%<br/>
        /// </summary>
        public ProcessFraction CaseConfiguration_PilotOperatedMaxAllowedBackpressureFraction { get; private set; }
        /// <summary>
        /// PSV Stability Warning Displayed<br/>
        /// Default: true<br/>
        /// Flag indicating if the user has indicated they don't want to see the PSV stability warning again
        /// </summary>
        public ProcessBool CaseConfiguration_PsvStabilityWarningDisplayed { get; private set; }
        /// <summary>
        /// Rated Flow as Fraction of Actual Flow that Signals Stability Problem<br/>
        /// Default: 30%<br/>
        /// If the (Rated flow of stock valve)/(actual relieving flow rate) is less than this amount, a
        /// warning will be issued
        /// </summary>
        public ProcessFraction CaseConfiguration_PsvStabilityRatedFlowFraction { get; private set; }
        /// <summary>
        /// Single Valve Overpressure<br/>
        /// Default: 10% of set pressure<br/>
        /// Single valve overpressure as defined by ASME code, used when only one valve is installed, in percent of set pressure.<br/>
        /// </summary>
        public ProcessFraction CaseConfiguration_SingleValveOverpressureFraction { get; private set; }
        /// <summary>
        /// Multiple Valve Overpressure<br/>
        /// Default: 16% of set pressure<br/>
        /// Multiple valve overpressure as defined by ASME code<br/>
        /// </summary>
        public ProcessFraction CaseConfiguration_MultiValveOverpressureFraction { get; private set; }
        /// <summary>
        /// Fire Overpressure<br/>
        /// Default: 21% of set pressure<br/>
        /// Fire overpressure as defined by the ASME code<br/>
        /// </summary>
        public ProcessFraction CaseConfiguration_FireOverpressureFraction { get; private set; }
        /// <summary>
        /// Source for the Relief Temperature<br/>
        /// Default: Operating Temperature<br/>
        /// Default value of Relief Temperature Source for those scenarios that do not have an
        /// adequate method to determine their relief temperature themselves.
        /// </summary>
        public ProcessEnum<ReliefTemperatureSource> CaseConfiguration_NonCalcReliefTemperatureSource { get; private set; }
        /// <summary>
        /// How to handle built-up backpressure<br/>
        /// Default: UseVariableBackpressure<br/>
        /// Selection for the overriding method for how to determine built-up backpressure for pilot
        /// operated and balanced bellows style PSVs.
        /// </summary>
        public ProcessEnum<BuiltUpBackpressureSource> CaseConfiguration_BuiltUpBackpressureSource { get; private set; }
        /// <summary>
        /// Built-up Backpressure when Unknown<br/>
        /// Default: 10% of set pressure<br/>
        /// Available only when Built-up Backpressure is from global case definitions.
        /// This is used as the Built-up Backpressure if there is variable backpressure
        /// for pilot operated or balanced bellows style PSVs.
        /// </summary>
        public ProcessFraction CaseConfiguration_DefaultBuiltUpBackpressureFractionOfSet { get; private set; }
        /// <summary>
        /// How to calculate Cp/Cv<br/>
        /// Default: Use constant Cp/Cv<br/>
        /// Global method used to calculate Cp/Cv for ideal gas relief calculations<br/>
        /// </summary>
        public ProcessEnum<CpCvSelectionEnum> CaseConfiguration_CpCvSelection { get; private set; }
        /// <summary>
        /// Which API 526 edition should be used<br/>
        /// Default: Api526_6thEd<br/>
        /// API 526 standard orifices and their associate equivalent areas, permitted seats for ASME coded PSVs and ASME NPS definitions
        /// are used from the selected edition.
        /// </summary>
        public ProcessEnum<Api526Ed> CaseConfiguration_Api526Edition { get; private set; }
        /// <summary>
        /// Should PSV inlets include weld neck lightweight flanges<br/>
        /// Default: false<br/>
        /// Standard LoadBearing 4-bolt weld neck flanges are always taged and required to be modelled, but ASME B16.5 allows for
        /// lightweight weld neck flanges to be used. 
        /// </summary>
        public ProcessBool CaseConfiguration_IncludeLightweightFlanges { get; private set; }
        /// <summary>
        /// Which API 520-1 edition should be used<br/>
        /// Default: Api520Part1_8thEd_2014add<br/>
        /// Which edition of API 520 PART 1 the software should be using for area calculations
        /// </summary>
        public ProcessEnum<Api520Part1Edition> CaseConfiguration_Api520Part1Edition { get; private set; }
        /// <summary>
        /// Should semi-dynamic flash calculations store vapor/liquid compositions<br/>
        /// Default: false<br/>
        /// Indicates whether or not to store vapor and liquid compositions for each step of a semi-dynamic fire flash
        /// </summary>
        public ProcessBool CaseConfiguration_StoreCompositionsForStepFireCalculations { get; private set; }
        /// <summary>
        /// Where the diameter of a rigorous relief orifice comes from<br/>
        /// Default: (none)<br/>
        /// If this value is BasedOnOtherProcessData, use line size of relief load inlet.
        /// </summary>
        public ProcessEnum<ReliefOrificeSource> ReliefOrifice_Source { get; private set; }

        /// <summary>
        /// Constant Superimposed Backpressure<br/>
        /// Default: 1atm (abs)<br/>
        /// The backpressure constant along the entire relief valve/pipeline system
        /// </summary>
        public ProcessPressure DischargeLocation_ConstantSuperimposedBackpressure { get; private set; }
        /// <summary>
        /// Discharge Location Notes<br/>
        /// Default: (none)<br/>
        /// Notes for this discharge location
        /// </summary>
        public ProcessString DischargeLocation_Notes { get; private set; }
        /// <summary>
        /// Inlet Maximum Pressure Drop<br/>
        /// Default: No Custom Drop<br/>
        /// Maximum pressure drop allowed on the inlet of the system
        /// This value is an output from the Line Rating calculation. If specified,
        /// it is compared to all available methods.
        /// </summary>
        public ProcessPressureDifference LineRating_InletMaxPressureDrop { get; private set; }
        /// <summary>
        /// Maximum Inlet Pressure Drop Fraction<br/>
        /// Default: 3%<br/>
        /// Maximum pressure drop allowed on the inlet of the system
        /// This value is an output from the Line Rating calculation. If specified,
        /// it is compared to all available methods. This is superceded by Inlet Maximum
        /// Pressure Drop.
        /// </summary>
        public ProcessFraction LineRating_InletMaxPressureDropFraction { get; private set; }
        /// <summary>
        /// Omega Method Max Allowable Outlet Pressure Drop<br/>
        /// Default: No Custom Drop<br/>
        /// Maximum pressure drop allowed on the outlet of the system.
        /// This value is an output from the Line Rating calculation. If specified,
        /// it is compared to all available methods.
        /// </summary>
        public ProcessPressureDifference LineRating_OutletMaxPressureDrop { get; private set; }
        /// <summary>
        /// Homogeneous Method Max Allowable Inlet Pressure Drop<br/>
        /// Default: No Custom Drop<br/>
        /// Maximum pressure drop allowed on the inlet of the system.
        /// This value is an output from the Line Rating calculation. If specified,
        /// it is compared to all available methods.
        /// </summary>
        public ProcessPressureDifference HomogeneousLineRating_InletPressureDrop { get; private set; }
        /// <summary>
        /// Homogeneous Method Max Allowable Outlet Pressure Drop<br/>
        /// Default: No Custom Drop<br/>
        /// Maximum pressure drop allowed on the outlet of the system.
        /// This value is an output from the Line Rating calculation. If specified,
        /// it is compared to all available methods.
        /// </summary>
        public ProcessPressureDifference HomogeneousLineRating_OutletPressureDrop { get; private set; }
        /// <summary>
        /// Omega Method Inlet K Channel<br/>
        /// Default: (none)<br/>
        /// Indicates if the inlet channel is partial or full area for use in the Omega method.
        /// If the value is Calculated, then the entrance is calculated as a fitting contraction
        /// from the inlet area to the assumed infinite area tank connection. If the value is
        /// Set by User, then the value that the user enters on the properties dialog is used.
        /// This value is an output from the Line Rating calculation. If specified,
        /// it is compared to all available methods.
        /// </summary>
        public ProcessDouble OmegaMethodLineRating_InletK { get; private set; }
        /// <summary>
        /// Omega Method Inlet K Entrance Loss<br/>
        /// Default: 0.5<br/>
        /// Set to 0.50 to represent a 0<sup>0</sup> nozzle (square inlet) or 0.25 to represent a 90<sup>0</sup>
        /// nozzle (radiused inlet). This value is only used if Inlet K - Channel is set to 'Set by
        /// User'<br/>
        /// <br/>
        /// This value is an output from the Line Rating calculation. If specified,
        /// it is compared to all available methods.
        /// </summary>
        public ProcessDouble OmegaMethodLineRating_InletKEntrance { get; private set; }
        /// <summary>
        /// Single Phase Max Allowable Inlet Pressure Drop<br/>
        /// Default: No Custom Drop<br/>
        /// Maximum pressure drop allowed on the inlet of the system.
        /// This value is an output from the Line Rating calculation. If specified,
        /// it is compared to all available methods.
        /// </summary>
        public ProcessPressureDifference SinglePhaseLineRating_InletPressureDrop { get; private set; }
        /// <summary>
        /// Single Phase Max Allowable Outlet Pressure Drop<br/>
        /// Default: No Custom Drop<br/>
        /// Maximum pressure drop allowed on the outlet of the system.
        /// This value is an output from the Line Rating calculation. If specified,
        /// it is compared to all available methods.
        /// </summary>
        public ProcessPressureDifference SinglePhaseLineRating_OutletPressureDrop { get; private set; }
        /// <summary>
        /// Exit Velocity Limit<br/>
        /// Default: 90%<br/>
        /// Value of acceptable average exit velocity assuming ideal gas compressible flow<br/>
        /// </summary>
        public ProcessFraction SinglePhaseLineRating_ExitVelocityLimit { get; private set; }
        /// <summary>
        /// Average Velocity Limit<br/>
        /// Default: 50%<br/>
        /// A limit on the average velocity through the system<br/>
        /// </summary>
        public ProcessFraction SinglePhaseLineRating_AverageVelocityLimit { get; private set; }
        /// <summary>
        /// Critical Velocity<br/>
        /// Default: (none)<br/>
        /// The value of the inlet pipe criticla velocity<br/>
        /// </summary>
        public ProcessVelocity SinglePhaseLineRating_CriticalVelocity { get; private set; }
        /// <summary>
        /// Exit Velocity Limit<br/>
        /// Default: 90%<br/>
        /// A limit on the critical velocity anywhere in the discharge system, specified as percent of critical
        /// velocity
        /// </summary>
        public ProcessFraction RigorousLineRating_ExitVelocityLimit { get; private set; }
        /// <summary>
        /// Pressure Drop Correlation (Level)<br/>
        /// Default: Omega<br/>
        /// Correlation for two phase induced pressure gradient due to momentum, which is zero for gas<br/>
        /// and liquid only scenarios.
        /// </summary>
        public ProcessEnum<Hydraulics.PipeFittingServer.MethodType> RigorousLineRating_PressureDropCorrelationLevel { get; private set; }
        /// <summary>
        /// Pressure Drop Correlation (Inclined)<br/>
        /// Default: Omega<br/>
        /// Correlation for two phase induced pressure gradient due to momentum, which is zero for gas<br/>
        /// and liquid only scenarios.
        /// </summary>
        public ProcessEnum<Hydraulics.PipeFittingServer.MethodType> RigorousLineRating_PressureDropCorrelationInclined { get; private set; }
        /// <summary>
        /// Pressure Drop Correlation (Vertical)<br/>
        /// Default: Omega<br/>
        /// Correlation for two phase induced pressure gradient due to momentum, which is zero for gas<br/>
        /// and liquid only scenarios.
        /// </summary>
        public ProcessEnum<Hydraulics.PipeFittingServer.MethodType> RigorousLineRating_PressureDropCorrelationVertical { get; private set; }
        /// <summary>
        /// Acceleration Pressure Drop<br/>
        /// Default: UseDarbyMethod<br/>
        /// Method for computing the acceleration pressure drop with a two phase fluid.<br/>
        /// </summary>
        public ProcessEnum<Hydraulics.FluidFlowInterfaceAndEnum.AccelerationPressureMethodEnum> RigorousLineRating_AccelerationPressureDropMethod { get; private set; }
        /// <summary>
        /// Static Head<br/>
        /// Default: IncludedInAcceleration<br/>
        /// Method for computing the acceleration pressure drop with a two phase fluid.<br/>
        /// </summary>
        public ProcessEnum<Hydraulics.FluidFlowInterfaceAndEnum.StaticHeadContributionEnum> RigorousLineRating_StaticHeadMethod { get; private set; }
        /// <summary>
        /// Friction Factor Method<br/>
        /// Default: ModifiedHaaland<br/>
        /// The expression used to estimate the friciton factor<br/>
        /// </summary>
        public ProcessEnum<Hydraulics.FluidFlowInterfaceAndEnum.FrictionFactorMethodEnum> RigorousLineRating_FrictionFactorMethod { get; private set; }
        /// <summary>
        /// Inlet/Outlet Swage Fitting Method<br/>
        /// Default: LeeAngleVariant<br/>
        /// The equation for inlet and outlet swages
        /// </summary>
        public ProcessEnum<Hydraulics.PipeFittingServer.MethodType> RigorousLineRating_SwageMethod { get; private set; }
        /// <summary>
        /// Inlet/Outlet Swage Transition Factor<br/>
        /// Default: 15%<br/>
        /// The transition factor used in correlations for inlet and outlet swages
        /// </summary>
        public ProcessFraction RigorousLineRating_SwageTransitionFactor { get; private set; }
        /// <summary>
        /// Miller Method Tee Calculation<br/>
        /// Default: Crane<br/>
        /// The expression used to estimate two phase pressure drop through a tee
        /// </summary>
        public ProcessEnum<Hydraulics.TeeJunctionMethodLib.MethodTypeForTee> RigorousLineRating_TeeMethod { get; private set; }
        /// <summary>
        /// Miller Extrapolation Method<br/>
        /// Default: MassBalanceDistribution<br/>
        /// The expression used to estimate two phase extrapolation beyond chart limits.
        /// Used for both one and two-phase flows (only the physical limit of (0, 1) is used for single phase flow).
        /// </summary>
        public ProcessEnum<Hydraulics.TeeJunctionMethodLib.MillerChartExtrapolationType> RigorousLineRating_TeeExtrapolationMethod { get; private set; }
        /// <summary>
        /// Limit Miller Method Extrapolation<br/>
        /// Default: False<br/>
        /// Indicate whether to use the full area of the run on the main line for the Miller
        /// Method calculation. This is used because the Miller method only computes a pressure
        /// drop at the exit of the tee on the main line, and thus there is no pressure drop for
        /// the area between the exit of the tee and the exit of the main line.
        /// </summary>
        public ProcessBool RigorousLineRating_TeeMillerAreaLimited { get; private set; }
        /// <summary>
        /// Use Partial Area of Body on Discharge of Run for Miller Calculation<br/>
        /// Default: False<br/>
        /// Indicate whether to use the full area of the run on the main line for the Miller
        /// Method calculation. This is used because the Miller method only computes a pressure
        /// drop at the exit of the tee on the main line, and thus there is no pressure drop for
        /// the area between the exit of the tee and the exit of the main line.
        /// </summary>
        public ProcessBool RigorousLineRating_TeePartialBodyAreaOnFlow { get; private set; }
        /// <summary>
        /// Tee Swage Fitting Method<br/>
        /// Default: LeeAngleVariant<br/>
        /// The equation for the swage(s) before and/or after the tee<br/>
        /// </summary>
        public ProcessEnum<Hydraulics.PipeFittingServer.MethodType> RigorousLineRating_TeeSwageMethod { get; private set; }
        /// <summary>
        /// Tee Swage Transition Factor<br/>
        /// Default: 15%<br/>
        /// The transition factor used in correlations for swage(s) before or after the tee<br/>
        /// </summary>
        public ProcessFraction RigorousLineRating_TeeSwageTransitionFactor { get; private set; }
        /// <summary>
        /// Number of Cells<br/>
        /// Default: 10<br/>
        /// Number of cells along the length of the line, used to approximate integration along the length.
        /// </summary>
        public ProcessInt RigorousLineRating_NumberOfCells { get; private set; }
        /// <summary>
        /// Required Accuracy<br/>
        /// Default: 0.0001<br/>
        /// Iteration accuracy (difference in the pressure drop calculated) for the rigorous line rating
        /// calculation.
        /// </summary>
        public ProcessDouble RigorousLineRating_RequiredAccuracy { get; private set; }
        /// <summary>
        /// Flow Fraction<br/>
        /// Default: 100%<br/>
        /// Set to 90% for capacity required per API 521 3rd Edition. Set to 100% (default)
        /// to require valve sized to handle the entire required capacity.
        /// </summary>
        public ProcessFraction PrdConstraintsDefinition_FlowFraction { get; private set; }
        /// <summary>
        /// UseCustomOverpressure<br/>
        /// Default: False<br/>
        /// When set to true, FlowFraction is the basis for acceptable overpressure.
        /// </summary>
        public ProcessBool PrdConstraintsDefinition_UseCustomOverpressure { get; private set; }
        /// <summary>
        /// Superimposed Variable Backpressure<br/>
        /// Default: 0bar<br/>
        /// Variable backpressure (stacking) expected to be experienced by the valve<br/>
        /// (copied from PressureReleasingDevice)
        /// </summary>
        public ProcessPressureDifference PrdConstraintsDefinition_SuperimposedVariableBackpressure { get; private set; }
        /// <summary>
        /// Built-up Backpressure<br/>
        /// Default: (none)<br/>
        /// Back pressure induced by PSV discharging (also referred to as 'Built-up Backpressure')<br/>
        /// (copied from PressureReleasingDevice)
        /// </summary>
        public ProcessPressureDifference PrdConstraintsDefinition_BuiltUpBackpressure { get; private set; }
        /// <summary>
        /// Use built-up backpressure definition on global case configuration<br/>
        /// Default: True<br/>
        /// Flag that indicates whether this PRD should override the built up backpressure
        /// definition with the one defined on the case configuration page.
        /// </summary>
        public ProcessBool PrdConstraintsDefinition_UseCaseConfigBuiltUpBackpressure { get; private set; }
        /// <summary>
        /// Line Rating Flow Specification<br/>
        /// Default: CalculateVolumeFromDesignFlow<br/>
        /// Flow rate specification used in line rating calculation.
        /// </summary>
        public ProcessEnum<LineRatingFlowSpec> PipeLineConstraintsDefinition_LineRatingFlowSpec { get; private set; }
        /// <summary>
        /// Rating Flow Rate<br/>
        /// Default: True<br/>
        /// Flag indicates if the rating flow rate should be calculated<br/>
        /// </summary>
        public ProcessBool PipeLineConstraintsDefinition_IsRatingCalculated { get; private set; }
        /// <summary>
        /// Minimum Capacity Uncertainty Factor<br/>
        /// Default: (none)<br/>
        /// Capacity uncertainty factor - used to select minimum flow rate when pressure
        /// differential <= recommended maximum pressure differential<br/>
        /// </summary>
        public ProcessFraction OrificeSizing_CapacityUncertaintyFactor { get; private set; }
        /// <summary>
        /// Noise Level Measurement Distance<br/>
        /// Default: 30 m<br/>
        /// Distance from noise source (vent pipe outlet) to noise measurement point - used for noise
        /// estimation for vent pipe outlet noise.<br/>
        /// </summary>
        public ProcessDistance OrificeSizing_NoiseDistance { get; private set; }
        /// <summary>
        /// Pressure Drop Calculation Type<br/>
        /// Default: Pipeline<br/>
        /// Defines how the Kr Correlation gets it's pressure drop.
        /// </summary>
        public ProcessEnum<PressureDropCalculationType> KrMethodOrificeSizing_PressureDropCalculationType { get; private set; }
        /// <summary>
        /// L/D Ratio for PSV Nozzles<br/>
        /// Default: (none)<br/>
        /// Length of PRD nozzle divided by diameter of PRD nozzle<br/>
        /// The ratio is used to determine rupture disk Kr - recommended value is
        /// 12/16.
        /// </summary>
        public ProcessFraction KrMethodOrificeSizing_LOverD { get; private set; }
        /// <summary>
        /// Kr Data Source<br/>
        /// Default: Use Default Value<br/>
        /// Indicates if the Kr value used in the Kr method should be taken from
        /// PSV data or global defaults.
        /// </summary>
        public ProcessEnum<ProcessDataSource> KrMethodOrificeSizing_KrSource { get; private set; }
        /// <summary>
        /// Orifice Coefficient of Discharge<br/>
        /// Default: (none)<br/>
        /// Obsolete<br/>
        /// Used only for the audit trail, so it can be determined which value was used
        /// for the calculation.
        /// </summary>
        public ProcessDouble PsvOrificeSizing_C { get; private set; }
        /// <summary>
        /// User K<sub>v</sub><br/>
        /// Default: 1<br/>
        /// Fisher user K<sub>v</sub> correction factor - equipment that matches physical model
        /// of Masoneilan 22000 Series valve but not included in ValveSelect.<br/>
        /// </summary>
        public ProcessDouble PsvOrificeSizing_UserKv { get; private set; }
        /// <summary>
        /// Kd<br/>
        /// Default: (none)<br/>
        /// Coefficient of discharge to use for calculating PRD orifice area<br/>
        /// </summary>
        public ProcessDouble PsvOrificeSizing_Kd { get; private set; }
        /// <summary>
        /// Kd Source<br/>
        /// Default: Calculated (the PSV's Kd for the sizing method)<br/>
        /// Indicates if the coefficient of discharge should be taken from PSV data or
        /// from the global defaults.<br/>
        /// </summary>
        public ProcessEnum<ProcessDataSource> PsvOrificeSizing_KdSource { get; private set; }
        /// <summary>
        /// Kb<br/>
        /// Default: (none)<br/>
        /// PSV Backpressure correction factor<br/>
        /// </summary>
        public ProcessDouble PsvOrificeSizing_Kb { get; private set; }
        /// <summary>
        /// Kb Source<br/>
        /// Default: Use Default Value<br/>
        /// Indicates if the backpressure correction factor should be taken from PSV data or
        /// from the global defaults.
        /// </summary>
        public ProcessEnum<ProcessDataSource> PsvOrificeSizing_KbSource { get; private set; }
        /// <summary>
        /// K<sub>w</sub><br/>
        /// Default: 1<br/>
        /// Correction factor for backpressure (overbalanced bellows only)<br/>
        /// </summary>
        public ProcessDouble PsvOrificeSizing_Kw { get; private set; }
        /// <summary>
        /// Kw Source<br/>
        /// Default: Use Default Value<br/>
        /// Indicates if the backpressure correction factor should be taken from PSV data or
        /// from the global defaults.
        /// </summary>
        public ProcessEnum<ProcessDataSource> PsvOrificeSizing_KwSource { get; private set; }
        /// <summary>
        /// Kpr<br/>
        /// Default: 1<br/>
        /// 'Liquid service backpressure correction' factor - this is a correction factor developed for use
        /// with Fisher PRVs.<br/>
        /// </summary>
        public ProcessDouble PsvOrificeSizing_Ksh { get; private set; }
        /// <summary>
        /// Ksh Source<br/>
        /// Default: Use Default Value<br/>
        /// Indicates if the superheat correction factor should be taken from PSV data or
        /// from the global defaults.
        /// </summary>
        public ProcessEnum<ProcessDataSource> PsvOrificeSizing_KshSource { get; private set; }
        /// <summary>
        /// Kp<br/>
        /// Default: (none)<br/>
        /// Percent overpressure factor<br/>
        /// </summary>
        public ProcessDouble PsvOrificeSizing_Kp { get; private set; }
        /// <summary>
        /// Kp Source<br/>
        /// Default: Use Default Value<br/>
        /// Indicates if the overpressure factor should be taken from PSV data or
        /// from the global defaults.
        /// </summary>
        public ProcessEnum<ProcessDataSource> PsvOrificeSizing_KpSource { get; private set; }
        /// <summary>
        /// Upstream Pressure<br/>
        /// Default: (none)<br/>
        /// PRD Upstream Pressure (also called 'Accumulation') - required for certain orifice sizing methods.<br/>
        /// </summary>
        public ProcessPressure PsvOrificeSizing_UpstreamPressure { get; private set; }
        /// <summary>
        /// Limit on P<sub>2</sub>/(Set Pressure)<br/>
        /// Default: (none)<br/>
        /// ASME specifies a maximum discharge (relief) PRV backpressure allowable of 50% set pressure assuming
        /// sufficient overpressure for full differential area activation.<br/>
        /// Also, the PSVMethod.SizeOrifice() method uses the stated input parameter to define the value of<br/>
        /// a constant PRV backpressure.
        /// </summary>
        public ProcessFraction PsvOrificeSizing_BackpressureLimitFractionOfSetPressure { get; private set; }
        /// <summary>
        /// Limit on P<sub>2</sub>/(Set Pressure) Source<br/>
        /// Default: Use Default Value<br/>
        /// Indicates where the backpressure limit used for liquid service orifice sizing should be taken from<br/>
        /// </summary>
        public ProcessEnum<ProcessDataSource> PsvOrificeSizing_BackpressureLimitFractionSource { get; private set; }
        /// <summary>
        /// Pipe Schedule<br/>
        /// Default: STD<br/>
        /// The schedule of the pipe being used.
        /// </summary>
        public ProcessString PipeDiameter_Schedule { get; private set; }
        /// <summary>
        /// Pressure Drop Calculation Type<br/>
        /// Default: Pipeline<br/>
        /// Defines how the engine calculates fitting pressure drop for this template
        /// </summary>
        public ProcessEnum<PressureDropCalculationType> PipeFittingTemplate_DefaultPressureDropCalculationType { get; private set; }
        /// <summary>
        /// Multiplier on Flow<br/>
        /// Default: 1.0<br/>
        /// This number represents how much the flow must be multiplied by any time the program references it.
        /// </summary>
        public ProcessDouble PipeElement_FlowMultiplier { get; private set; }
        /// <summary>
        /// Actual Length<br/>
        /// Default: (none)<br/>
        /// Actual length of the pipe<br/>
        /// </summary>
        public ProcessDistance PipeSegment_ActualLength { get; private set; }
        /// <summary>
        /// Roughness<br/>
        /// Default: 0.0018 inch<br/>
        /// Absolute roughness of the pipe.
        /// </summary>
        public ProcessDistance PipeSegment_Roughness { get; private set; }
        /// <summary>
        /// Roughness Source<br/>
        /// Default: UseDefinedProcessConditions<br/>
        /// Where to get the roughness
        /// </summary>
        public ProcessEnum<ProcessDataSource> PipeSegment_RoughnessSource { get; private set; }
        /// <summary>
        /// Elevation Change<br/>
        /// Default: 0<br/>
        /// Change in elevation of the pipe (positive is uphill)
        /// </summary>
        public ProcessDisplacement PipeSegment_ElevationChange { get; private set; }
        /// <summary>
        /// Quantity<br/>
        /// Default: 1<br/>
        /// Number of these fittings<br/>
        /// </summary>
        public ProcessInt PipeFitting_Quantity { get; private set; }
        /// <summary>
        /// Roughness<br/>
        /// Default: 0.0018 inch<br/>
        /// Absolute roughness used for some fitting types, notably mitred bends.
        /// </summary>
        public ProcessDistance PipeFitting_Roughness { get; private set; }
        /// <summary>
        /// Roughness Source<br/>
        /// Default: UseDefinedProcessConditions<br/>
        /// Where to get the roughness
        /// </summary>
        public ProcessEnum<ProcessDataSource> PipeFitting_RoughnessSource { get; private set; }
        /// <summary>
        /// Angle<br/>
        /// Default: 180<br/>
        /// The angle of the swage<br/>
        /// </summary>
        public ProcessAngle Swage_Angle { get; private set; }
        /// <summary>
        /// Flow Direction<br/>
        /// Default: TeeFlowDirection.Branch<br/>
        /// Direction of the flow through the tee - either up the run, or out the main.
        /// </summary>
        public ProcessEnum<Hydraulics.Framework.TeeFlowDirection> Tee_FlowDirection { get; private set; }
        /// <summary>
        /// Roughness<br/>
        /// Default: 0.0018 inch<br/>
        /// Absolute roughness used for Crane method tee fittings with very large branches relative to the
        /// run.
        /// </summary>
        public ProcessDistance Tee_Roughness { get; private set; }
        /// <summary>
        /// Roughness Source<br/>
        /// Default: UseDefinedProcessConditions<br/>
        /// Where to get the roughness
        /// </summary>
        public ProcessEnum<ProcessDataSource> Tee_RoughnessSource { get; private set; }
        /// <summary>
        /// Material Roughness<br/>
        /// Default: 0.0018 in<br/>
        /// Absolute or practical roughness of the pipe material in a suitable unit.
        /// </summary>
        public ProcessDistance PipeMaterial_Roughness { get; private set; }
        /// <summary>
        /// Define From Elements<br/>
        /// Default: false<br/>
        /// Flag that indicates if the line should get its information from its elements
        /// or have it defined directly on the line.
        /// </summary>
        public ProcessBool Pipe_DefineFromElements { get; private set; }
        /// <summary>
        /// Actual Length<br/>
        /// Default: (none)<br/>
        /// Actual length of the pipe<br/>
        /// </summary>
        public ProcessDistance Pipe_ActualLength { get; private set; }
        /// <summary>
        /// Elevation Change<br/>
        /// Default: 0<br/>
        /// Change in elevation of the pipe (positive is uphill)
        /// </summary>
        public ProcessDisplacement Pipe_ElevationChange { get; private set; }
        /// <summary>
        /// Equivalent Length<br/>
        /// Default: 50 m<br/>
        /// The total equivalent length of the pipe, including fittings - used for
        /// calculating pressure drop.
        /// </summary>
        public ProcessDistance Pipe_EquivalentLength { get; private set; }
        /// <summary>
        /// Roughness<br/>
        /// Default: 0.0018 inch<br/>
        /// Absolute roughness of the pipe.
        /// </summary>
        public ProcessDistance Pipe_Roughness { get; private set; }
        /// <summary>
        /// Roughness Source<br/>
        /// Default: UseDefinedProcessConditions<br/>
        /// Where to get the roughness
        /// </summary>
        public ProcessEnum<ProcessDataSource> Pipe_RoughnessSource { get; private set; }
        /// <summary>
        /// Design Temperature Source<br/>
        /// Default: BasedOnOtherProcessData<br/>
        /// Indicates where the design temperature information should be collected from for
        /// the pressure protection system. Whereas Operating Temperature data is collected
        /// from the global operating conditions, design temperature cannot be and is
        /// pulled from process equipment elements connected to the relief system. If
        /// no process equipment is connected to the relief system, the operating conditions
        /// requirement can be met by dealing with the issue on the process relief system tab.
        /// </summary>
        public ProcessEnum<ProcessDataSource> PressureProtectionRequirement_DesignTemperatureSource { get; private set; }
        /// <summary>
        /// Design Pressure Source<br/>
        /// Default: BasedOnOtherProcessData<br/>
        /// Indicates where the design pressure information should be collected from for
        /// the pressure protection system. Whereas Operating Pressure data is collected
        /// from the global operating conditions, design pressure cannot be and is
        /// pulled from process equipment elements connected to the relief system. If
        /// no process equipment is connected to the relief system, the operating conditions
        /// requirement can be met by dealing with the issue on the process relief system tab.
        /// </summary>
        public ProcessEnum<ProcessDataSource> PressureProtectionRequirement_DesignPressureSource { get; private set; }
        /// <summary>
        /// Operating Temperature Source<br/>
        /// Default: UseDefinedProcessConditions<br/>
        /// Indicates where the operating temperature information should be collected from for
        /// the pressure protection system. Whereas Operating Temperature data is collected
        /// from the global operating conditions, design temperature cannot be and is
        /// pulled from process equipment elements connected to the relief system. If
        /// no process equipment is connected to the relief system, the operating conditions
        /// requirement can be met by dealing with the issue on the process relief system tab.
        /// </summary>
        public ProcessEnum<ProcessDataSource> PressureProtectionRequirement_OperatingTemperatureSource { get; private set; }
        /// <summary>
        /// Operating Pressure Source<br/>
        /// Default: UseDefinedProcessConditions<br/>
        /// Indicates where the operating pressure information should be collected from for
        /// the pressure protection system. Whereas Operating Pressure data is collected
        /// from the global operating conditions, design pressure cannot be and is
        /// pulled from process equipment elements connected to the relief system. If
        /// no process equipment is connected to the relief system, the operating conditions
        /// requirement can be met by dealing with the issue on the process relief system tab.
        /// </summary>
        public ProcessEnum<ProcessDataSource> PressureProtectionRequirement_OperatingPressureSource { get; private set; }
        /// <summary>
        /// Scenario Code<br/>
        /// Default: ASME<br/>
        /// Indicates what scenario should be used to calculate the required relief load; ASME section VIII
        /// or API527 (and others).
        /// </summary>
        public ProcessEnum<SystemDesignCode> PressureProtectionRequirement_DesignCode { get; private set; }
        /// <summary>
        /// Emergency Type<br/>
        /// Default: Generic<br/>
        /// Type of emergency being planned for
        /// </summary>
        public ProcessEnum<EmergScenarioType> ReliefDescription_EmergencyType { get; private set; }
        /// <summary>
        /// Calculation Type<br/>
        /// Default: Other<br/>
        /// Type of the calculation - currently used to determine relief load
        /// </summary>
        public ProcessEnum<ReliefLoadCalculationType> ReliefDescription_ReliefLoadCalculationType { get; private set; }
        /// <summary>
        /// Erosive<br/>
        /// Default: False<br/>
        /// Fluid erosive?
        /// </summary>
        public ProcessBool ReliefDescription_Erosive { get; private set; }
        /// <summary>
        /// Corrosive?<br/>
        /// Default: False<br/>
        /// Fluid corrosive?
        /// </summary>
        public ProcessBool ReliefDescription_Corrosive { get; private set; }
        /// <summary>
        /// Toxic<br/>
        /// Default: False<br/>
        /// Fluid toxic?
        /// </summary>
        public ProcessBool ReliefDescription_Toxic { get; private set; }
        /// <summary>
        /// Set Pressure from Design Pressure<br/>
        /// Default: True<br/>
        /// Should the set pressure be set as the source Equipment's design pressure
        /// </summary>
        public ProcessBool ReliefDevice_SetPressureFromDesignPressure { get; private set; }
        /// <summary>
        /// K<sub>d</sub> Vapor<br/>
        /// Default: 0.975<br/>
        /// Coefficient of discharge for vapor flow<br/>
        /// </summary>
        public ProcessDouble ReliefDevice_VaporKd { get; private set; }
        /// <summary>
        /// K<sub>d</sub> Liquid<br/>
        /// Default: 0.65<br/>
        /// Coefficient of discharge for liquid flow<br/>
        /// </summary>
        public ProcessDouble ReliefDevice_LiquidKd { get; private set; }
        /// <summary>
        /// K<sub>d</sub> Mixed<br/>
        /// Default: 0.85<br/>
        /// Coefficient of discharge for mixed phase<br/>
        /// </summary>
        public ProcessDouble ReliefDevice_MixedKd { get; private set; }
        /// <summary>
        /// Is Abstract<br/>
        /// Default: False<br/>
        /// Flag that indicates if the Relief Device is abstract, or use a specific API Style Relief Device.
        /// </summary>
        public ProcessBool ReliefDevice_IsAbstract { get; private set; }
        /// <summary>
        /// PSV Type<br/>
        /// Default: Conventional<br/>
        /// Type of PSV being used<br/>
        /// </summary>
        public ProcessEnum<PsvType> PressureSafetyValve_PsvType { get; private set; }
        /// <summary>
        /// Valve Material<br/>
        /// Default: CastIronBrassOrAll<br/>
        /// Valve material used to meet API 526 (i.e. cast iron and brass on threaded valves only for valves
        /// up to 3”)
        /// </summary>
        public ProcessEnum<ApiValveMaterial> PressureSafetyValve_ValveMaterial { get; private set; }
        /// <summary>
        /// Kc<br/>
        /// Default: 1.0<br/>
        /// Coefficient for rupture disk installed upstream of relief valve<br/>
        /// </summary>
        public ProcessDouble PressureSafetyValve_Kc { get; private set; }
        /// <summary>
        /// Upstream Rupture Disk<br/>
        /// Default: False<br/>
        /// Is the PSV used with an upstream rupture disk<br/>
        /// </summary>
        public ProcessBool PressureSafetyValve_UpstreamRuptureDisk { get; private set; }
        /// <summary>
        /// Restricted Lift<br/>
        /// Default: False<br/>
        /// Does the lift of the PSV need to be restricted<br/>
        /// </summary>
        public ProcessBool PressureSafetyValve_IsRestrictedLift { get; private set; }
        /// <summary>
        /// Lift Ratio<br/>
        /// Default: 1.0<br/>
        /// The fraction of the valve's full available lift that is allowed for this application<br/>
        /// </summary>
        public ProcessFraction PressureSafetyValve_LiftRestriction { get; private set; }
        /// <summary>
        /// Disk Type<br/>
        /// Default: GraphiteGT1<br/>
        /// Type of rupture disk<br/>
        /// </summary>
        public ProcessEnum<RuptureDiskType> RuptureDisk_DiskType { get; private set; }
        /// <summary>
        /// Body Material<br/>
        /// Default: Carbon<br/>
        /// Material body is constructed from<br/>
        /// </summary>
        public ProcessEnum<EquipmentMaterial> RuptureDisk_BodyMaterial { get; private set; }
        /// <summary>
        /// Positive Design Pressure Range<br/>
        /// Default: 0<br/>
        /// Positive design pressure range for checking rupture disk<br/>
        /// </summary>
        public ProcessPressureDifference RuptureDisk_PositiveDesignPressureRange { get; private set; }
        /// <summary>
        /// Positive Design Pressure Range %<br/>
        /// Default: (none)<br/>
        /// The percentage in Positive Design Pressure Range, relative to design<br/>
        /// pressure, used to calculate maximum burst pressure for checking rupture<br/>
        /// disk<br/>
        /// </summary>
        public ProcessFraction RuptureDisk_PositiveDesignPressurePercentage { get; private set; }
        /// <summary>
        /// Positive Design Pressure Source<br/>
        /// Default: BasedOnPercentOfDesign<br/>
        /// Source of positive design pressure data for checking rupture disk<br/>
        /// </summary>
        public ProcessEnum<RuptureDiskSpecificationType> RuptureDisk_PositiveDesignPressureDataSource { get; private set; }
        /// <summary>
        /// Negative Design Pressure Source<br/>
        /// Default: BasedOnPercentOfDesign<br/>
        /// Source of negative design pressure data for checking rupture disk<br/>
        /// </summary>
        public ProcessEnum<RuptureDiskSpecificationType> RuptureDisk_NegativeDesignPressureDataSource { get; private set; }
        /// <summary>
        /// Negative Design Pressure Range<br/>
        /// Default: 0<br/>
        /// Negative design pressure range for checking rupture disk<br/>
        /// </summary>
        public ProcessPressureDifference RuptureDisk_NegativeDesignPressureRange { get; private set; }
        /// <summary>
        /// Negative Design Pressure Range %<br/>
        /// Default: (none)<br/>
        /// The percentage in Negative Design Pressure Range, used to calculate<br/>
        /// maximum burst pressure for checking rupture disk<br/>
        /// </summary>
        public ProcessFraction RuptureDisk_NegativeDesignPressurePercentage { get; private set; }
        /// <summary>
        /// Burst Tolerance<br/>
        /// Default: 2 psi<br/>
        /// Tolerance of burst pressure, used to calculate minimum burst pressure or<br/>
        /// minimum marked burst pressure for checking rupture disk<br/>
        /// </summary>
        public ProcessPressureDifference RuptureDisk_BurstTolerance { get; private set; }
        /// <summary>
        /// Burst Tolerance %<br/>
        /// Default: 5%<br/>
        /// The percentage in Burst Tolerance, used to calculate minimum burst<br/>
        /// pressure or minimum marked burst pressure for checking rupture disk<br/>
        /// </summary>
        public ProcessFraction RuptureDisk_BurstTolerancePercentage { get; private set; }
        /// <summary>
        /// Burst Tolerance Source<br/>
        /// Default: BasedOnPercentOfMaxBurstPressure<br/>
        /// Source of burst tolerance data for checking rupture disk<br/>
        /// </summary>
        public ProcessEnum<RuptureDiskSpecificationType> RuptureDisk_BurstToleranceDataSource { get; private set; }
        /// <summary>
        /// Pressure Ratio<br/>
        /// Default: (none)<br/>
        /// Pressure Ratio that is used to calculate Max Burst Pressure for checking<br/>
        /// rupture disk<br/>
        /// </summary>
        public ProcessFraction RuptureDisk_OperatingRatio { get; private set; }
        /// <summary>
        /// Max Burst Pressure<br/>
        /// Default: (none)<br/>
        /// Max burst pressure (or max marked pressure, depending on tolerance<br/>
        /// application) applied in checking rupture disk<br/>
        /// </summary>
        public ProcessPressure RuptureDisk_MaxBurstPressure { get; private set; }
        /// <summary>
        /// Max Marked Pressure<br/>
        /// Default: (none)<br/>
        /// Max marked pressure applied in checking rupture disk<br/>
        /// </summary>
        public ProcessPressure RuptureDisk_MaxMarkedPressure { get; private set; }
        /// <summary>
        /// Specified Burst Pressure<br/>
        /// Default: (none)<br/>
        /// Specified burst pressure applied in checking rupture disk<br/>
        /// </summary>
        public ProcessPressure RuptureDisk_SpecifiedBurstPressure { get; private set; }
        /// <summary>
        /// Min Burst Pressure<br/>
        /// Default: (none)<br/>
        /// Min burst pressure (or min marked burst pressure, depending on tolerance<br/>
        /// application) applied in checking rupture disk<br/>
        /// </summary>
        public ProcessPressure RuptureDisk_MinBurstPressure { get; private set; }
        /// <summary>
        /// Min Marked Burst Pressure<br/>
        /// Default: (none)<br/>
        /// Min marked burst pressure applied in checking rupture disk<br/>
        /// </summary>
        public ProcessPressure RuptureDisk_MinMarkedBurstPressure { get; private set; }
        /// <summary>
        /// Normal Max Operating Pressure<br/>
        /// Default: 0<br/>
        /// Normal max operating pressure used to check rupture disk<br/>
        /// </summary>
        public ProcessPressure RuptureDisk_NormalMaxOperatingPressure { get; private set; }
        /// <summary>
        /// L/D of PRV Nozzle<br/>
        /// Default: (none)<br/>
        /// Ratio of nozzle length to throat diameter (may be needed for user-defined<br/>
        /// Kr calculation)<br/>
        /// </summary>
        public ProcessDouble RuptureDisk_LOverD { get; private set; }
        /// <summary>
        /// User K<sub>r</sub> Vapor<br/>
        /// Default: 2.4<br/>
        /// A calculated dimensionless quantity that corrects for any effect of<br/>
        /// variable pressure drop between the rupture disk and the PSV inlet.<br/>
        /// </summary>
        public ProcessDouble RuptureDisk_KrVapor { get; private set; }
        /// <summary>
        /// User K<sub>r</sub> Mixed<br/>
        /// Default: 2.4<br/>
        /// A calculated dimensionless quantity that corrects for any effect of<br/>
        /// variable pressure drop between the rupture disk and the PSV inlet.<br/>
        /// </summary>
        public ProcessDouble RuptureDisk_KrMixed { get; private set; }
        /// <summary>
        /// User K<sub>r</sub> Liquid<br/>
        /// Default: 2.4<br/>
        /// A calculated dimensionless quantity that corrects for any effect of<br/>
        /// variable pressure drop between the rupture disk and the PSV inlet.<br/>
        /// </summary>
        public ProcessDouble RuptureDisk_KrLiquid { get; private set; }
        /// <summary>
        /// Select Mass Flow Source<br/>
        /// Default: CalculateFromOperatingData<br/>
        /// Specifies how the mass flow should be determined.
        /// </summary>
        public ProcessEnum<ProcessDataSource> ReliefLoad_MassFlowSource { get; private set; }
        /// <summary>
        /// Relief Temperature Source<br/>
        /// Default: UseOperatingTemperature<br/>
        /// Specifies how the relief temperature should be determined.
        /// </summary>
        public ProcessEnum<ReliefTemperatureSource> ReliefLoad_ReliefTemperatureSource { get; private set; }
        /// <summary>
        /// Fan Failure Flow<br/>
        /// Default: 20% of the normal volume<br/>
        /// Fraction of normal volume flow for a fan failure<br/>
        /// </summary>
        public ProcessFraction FanFailure_FlowFraction { get; private set; }
        /// <summary>
        /// Safety Multiplier<br/>
        /// Default: 1.05<br/>
        /// Safety multiplier by which calculated reflux failure relief rate is<br/>
        /// multiplied to account for reduction of downstream trays (API521 3rd ed.<br/>
        /// recommendation)<br/>
        /// </summary>
        public ProcessFraction RefluxFailure_SafetyMultiplier { get; private set; }
        /// <summary>
        /// These wrappers belong to the "&lt; 6" revision, apart from ThermalExpansion_B, which
        /// dates from the "&lt; 0" slots. ThermalExpansion_B is given no default, so it starts
        /// unspecified.
        /// </summary>
        public ProcessInverseTemperature ThermalExpansion_B { get; private set; }
        public ProcessEnum<ProcessDataSource> ThermalExpansion_BSource { get; private set; }
        public ProcessEnum<CubicalExpansionCoefficientMethod> ThermalExpansion_CoefficientMethod { get; private set; }
        public ProcessEnum<CubicalExpansionTemperatureType> ThermalExpansion_Temperature1Source { get; private set; }
        public ProcessEnum<CubicalExpansionTemperatureType> ThermalExpansion_Temperature2Source { get; private set; }
        /// <summary>
        /// Tube Rupture Material<br/>
        /// Default: True<br/>
        /// Flag indicating whether tube is rupturing to shell (true) or shell is<br/>
        /// rebturing to tube (false)<br/>
        /// </summary>
        public ProcessBool TubeRupture_TubeToShell { get; private set; }
        /// <summary>
        /// Both sources default to UseDefinedProcessConditions in the "&lt; 0" block.
        /// </summary>
        public ProcessEnum<ProcessDataSource> TubeRupture_OperatingPressureSource { get; private set; }
        public ProcessEnum<ProcessDataSource> TubeRupture_OperatingTemperatureSource { get; private set; }
        /// <summary>
        /// Coefficient of Discharge to Shell<br/>
        /// Default: 0.74<br/>
        /// Coefficient of discharge for shell exposed to tube hydraulic pressure<br/>
        /// </summary>
        public ProcessDouble TubeRupture_FlowCoefficientToShell { get; private set; }
        /// <summary>
        /// Coefficient of Discharge to Tube<br/>
        /// Default: 0.60<br/>
        /// Coefficient of discharge for tube exposed to shell side hydraulic pressure<br/>
        /// </summary>
        public ProcessDouble TubeRupture_FlowCoefficientToTube { get; private set; }
        /// <summary>
        /// Design Flow Rate<br/>
        /// Default: 0<br/>
        /// Normal/required design flow rate of the valve<br/>
        /// </summary>
        public ProcessMassFlow ControlValveFailure_DesignFlowRate { get; private set; }
        /// <summary>
        /// Ratio of Downstream to Upstream Pressure<br/>
        /// Default: (none)<br/>
        /// Ratio of downstream pressure to upstream pressure when calculating the required area<br/>
        /// </summary>
        public ProcessFraction ControlValveFailure_Ratio { get; private set; }
        /// <summary>
        /// k<sub>v</sub><br/>
        /// Default: (none)<br/>
        /// Flow coefficient of the valve in SI units (volume of the flow through the valve (at 15 deg C) per
        /// hour at a pressure loss of 1 bar)<br/>
        /// </summary>
        public ProcessDouble ControlValveFailure_Kv { get; private set; }
        /// <summary>
        /// Flow Coefficient C<sub>v</sub><br/>
        /// Default: (none)<br/>
        /// Flow coefficient of the valve in English units (volume of the flow through the valve (at 60 deg F)
        /// per minute at a pressure loss of 1 psi)<br/>
        /// </summary>
        public ProcessDouble ControlValveFailure_Cv { get; private set; }
        /// <summary>
        /// Cv Data Source<br/>
        /// Default: BasedOnOtherProcessData<br/>
        /// Indicates where the Cv used in calculation should come from.
        /// </summary>
        public ProcessEnum<ProcessDataSource> ControlValveFailure_CvDataSource { get; private set; }
        /// <summary>
        /// C<sub>g</sub>
        /// </summary>
        public ProcessDouble ControlValveFailure_Cg { get; private set; }
        /// <summary>
        /// C<sub>1</sub><br/>
        /// Default: 25<br/>
        /// If Ratio is less than C1/CgPc, then it is used as a coefficient for flow. This correlation is only
        /// needed for some valve vendors.<br/>
        /// </summary>
        public ProcessDouble ControlValveFailure_C1 { get; private set; }
        /// <summary>
        /// K<sub>m</sub><br/>
        /// Default: 0.9<br/>
        /// Compressability factor used by some vendors when the Ratio is between (1-K<sub>m</sub>) and criticalPressureRatio.<br/>
        /// </summary>
        public ProcessDouble ControlValveFailure_Km { get; private set; }
        /// <summary>
        /// F<sub>P</sub><br/>
        /// Default: 1<br/>
        /// Dimensionless piping factor for liquid reduced flow coefficient.<br/>
        /// </summary>
        public ProcessDouble ControlValveFailure_Fp { get; private set; }
        /// <summary>
        /// x<sub>t</sub><br/>
        /// Default: 0.7<br/>
        /// Dimensionless valve pressure drop ratio factor<br/>
        /// </summary>
        public ProcessDouble ControlValveFailure_Xt { get; private set; }
        /// <summary>
        /// K<sub>c</sub><br/>
        /// Default: (none)<br/>
        /// Dimensionless correlation for 'in-service flow coefficient' at pressure differences less than rated<br/>
        /// conditions.<br/>
        /// </summary>
        public ProcessDouble ControlValveFailure_Kc { get; private set; }
        /// <summary>
        /// Allowable Pressure Delta<br/>
        /// Default: (none)<br/>
        /// Half the allowable steady-state pressure change that can occur on the process side downstream from<br/>
        /// the valve<br/>
        /// </summary>
        public ProcessPressureDifference ControlValveFailure_AllowablePressureDelta { get; private set; }
        /// <summary>
        /// Vapor Equation is Dominant<br/>
        /// Default: (none)<br/>
        /// Indicates whether the vapor pressure drop equation or the substantial pressure drop equation is<br/>
        /// dominant in critical-to-subcritical flow transition. If this value is true, then the vapor equation is<br/>
        /// dominant; if it is false, then the substantial pressure drop equation is dominant. This is used<br/>
        /// when sizing for water-like liquids.<br/>
        /// </summary>
        public ProcessBool ControlValveFailure_VaporEqnIsDominant { get; private set; }
        /// <summary>
        /// Valve Maker<br/>
        /// Default: Generic<br/>
        /// The manufacturer for this control valve.
        /// </summary>
        public ProcessEnum<ControlValveMaker> ControlValveFailure_ValveMaker { get; private set; }
        /// <summary>
        /// Valve Type<br/>
        /// Default: (none)<br/>
        /// The type of valve to use when calculating valve openings. Varies depending on model.
        /// </summary>
        public ProcessInt ControlValveFailure_ValveTypeValue { get; private set; }
        /// <summary>
        /// Default Valve Opening<br/>
        /// Default: 100.0 %<br/>
        /// The fraction of the valve's full opening to allow for calculations (converted to a specific
        /// valve type's opening range during the calculation).
        /// </summary>
        public ProcessFraction ControlValveFailure_OpenFraction { get; private set; }
        /// <summary>
        /// Valve Type Opening<br/>
        /// Default: 1<br/>
        /// The actual user's specification of the opening (if model requires it).
        /// </summary>
        public ProcessDouble ControlValveFailure_ValveTypeOpening { get; private set; }
        /// <summary>
        /// F<sub>cp</sub><br/>
        /// Default: 1.0<br/>
        /// Fitting factor, used to convert between the valve for the calculation and an assumed fitting size.
        /// </summary>
        public ProcessDouble ControlValveFailure_FcpFac { get; private set; }
        /// <summary>
        /// Model Liquid Valve Choking<br/>
        /// Default: True<br/>
        /// Flag that indicates if relief liquid flow choking is modeled.
        /// </summary>
        public ProcessBool ControlValveFailure_ModelLiquidValveChoking { get; private set; }
        /// <summary>
        /// Do Rigorous Sizing<br/>
        /// Default: True<br/>
        /// Perform a valve sizing check?
        /// </summary>
        public ProcessBool ControlValveFailure_DoRigorousSizing { get; private set; }
        /// <summary>
        /// Do Rigorous CpCv<br/>
        /// Default: True<br/>
        /// Use a rigorous calculation for Cp/Cv?
        /// </summary>
        public ProcessBool ControlValveFailure_DoRigorousCpCv { get; private set; }
        /// <summary>
        /// How to calculate mass flow rate<br/>
        /// Default: FromCv<br/>
        /// Flag that indicates how the mass flow rate should be calculated.
        /// </summary>
        public ProcessEnum<ControlValveSizingSource> ControlValveFailure_MassFlowCalculationMethod { get; private set; }
        /// <summary>
        /// Upstream Temperature Source<br/>
        /// Default: UseDefinedProcessConditions<br/>
        /// Indicates where the upstream temperature should come from.
        /// </summary>
        public ProcessEnum<ProcessDataSource> ControlValveFailure_UpstreamTemperatureSource { get; private set; }
        /// <summary>
        /// Upstream Pressure Source<br/>
        /// Default: UseDefinedProcessConditions<br/>
        /// Indicates where the upstream pressure should come from.
        /// </summary>
        public ProcessEnum<ProcessDataSource> ControlValveFailure_UpstreamPressureSource { get; private set; }
        /// <summary>
        /// Method<br/>
        /// Default: ApiNonLiquid<br/>
        /// The method selected for carrying out the fire calculation
        /// </summary>
        public ProcessEnum<FireCalcMethod> Fire_CalculationMethod { get; private set; }
        /// <summary>
        /// Defines adequate drainage and firefighting facilities<br/>
        /// Default: False<br/>
        /// Affects the calculation of the Environment Factor. Adequate drainage and facilities allow for
        /// the use of higher latent heat fractions.
        /// </summary>
        public ProcessBool Fire_IsAdequateDrainage { get; private set; }
        /// <summary>
        /// Initial fraction vapor<br/>
        /// Default: 0%<br/>
        /// Fraction of the fluid in the vessel that can be vaporized by absorbing the heat load from the fire.<br/>
        /// Note that when Calculate Fraction Vapor = true, the program will adjust this value so that it increases
        /// the latent heat check to 50% at a reasonable point above 121 degrees C<br/>
        /// </summary>
        public ProcessFraction Fire_InitialLatentHeatFraction { get; private set; }
        /// <summary>
        /// Final fraction vapor<br/>
        /// Default: 10%<br/>
        /// Fraction of the fluid in the vessel that can be vaporized by absorbing the heat load from the fire.<br/>
        /// This is the final fraction reached at relief temperature for the Calculate Fraction Vapor option and
        /// the User Defined Absorbed Latent Heat option<br/>
        /// </summary>
        public ProcessFraction Fire_FinalLatentHeatFraction { get; private set; }
        /// <summary>
        /// Maximum allowed wall temperature<br/>
        /// Default: 593 degrees C<br/>
        /// Defined for carbon steel construction, not tubes.
        /// </summary>
        public ProcessTemperature Fire_MaxAllowedWallTemperature { get; private set; }
        /// <summary>
        /// Average latent heat at set pressure<br/>
        /// Default: 50 Btu/lb<br/>
        /// The 'average' latent heat of the fluid to be referenced at the the set pressure of the PSV.
        /// </summary>
        public ProcessSpecificEnergy Fire_FluidLatentHeat { get; private set; }
        /// <summary>
        /// Calculate Fraction Vapor<br/>
        /// Default: True<br/>
        /// Should the fraction vapor be calculated
        /// </summary>
        public ProcessBool Fire_CalculateLatentHeat { get; private set; }
        /// <summary>
        /// Include Sensible Heat<br/>
        /// Default: False<br/>
        /// Should sensible heat of the liquid be included in the heat input
        /// </summary>
        public ProcessBool Fire_IncludeSensibleHeat { get; private set; }
        /// <summary>
        /// Gas Correction Factor<br/>
        /// Default: 1.0<br/>
        /// Some contingencies need be added for gas expansion, vaporization and level swell, that may be
        /// dependent on the size of the fire zone. This factor is usually applied to API states a value of 1.0 is
        /// used.<br/>
        /// </summary>
        public ProcessDouble Fire_GasCorrectionFactor { get; private set; }
        /// <summary>
        /// Use Ideal Gas Assumption<br/>
        /// True<br/>
        /// Should the ideal gas assumption be used to calculate the expanded vapor conditions?
        /// </summary>
        public ProcessBool Fire_UseIdealGasAssumption { get; private set; }
        /// <summary>
        /// Added at revision 4 with a starting value of 0.82.
        /// </summary>
        public ProcessDouble Fire_WettedAreaExponent { get; private set; }
        /// <summary>
        /// Should the vessel disengagement reduction factor be calculated
        /// </summary>
        public ProcessBool Fire_CalculateDisengagement { get; private set; }
        /// <summary>
        /// Flow regime to model in the vessel disengagement calculation
        /// </summary>
        public ProcessEnum<DisengagementVesselFlowModel> Fire_VesselModel { get; private set; }
        /// <summary>
        /// Flow regimes to use in the vessel disengagement calculation
        /// </summary>
        public ProcessEnum<DisengagementRegime> Fire_DisengagementRegime { get; private set; }
        /// <summary>
        /// Distribution parameter in churn turbulent regime
        /// </summary>
        public ProcessDouble Fire_C0ChurnTurbulent { get; private set; }
        /// <summary>
        /// Distribution parameter in bubbly regime
        /// </summary>
        public ProcessDouble Fire_C0Bubbly { get; private set; }
        /// <summary>
        /// Heat of vaporization at the set pressure
        /// Default: taken from the average latent heat at set pressure
        /// </summary>
        public ProcessSpecificEnergy Fire_HeatOfVaporizationAtSet { get; private set; }
        /// <summary>
        /// The source of the relief design data.
        /// </summary>
        public ProcessEnum<ProcessDataSource> Fire_SelectedReliefSource { get; private set; }
        /// <summary>
        /// Force the system to create a calculation object even if it calculates trivially
        /// (i.e. Does the TrivialCalculate method return false)
        /// Default Value: True
        /// </summary>
        public ProcessBool TrivialCalculation_ForceCreateObject { get; private set; }
        /// <summary>
        /// Number of Flashes<br/>
        /// Default: 10<br/>
        /// The number of flashes the program will use to determine the dynamic relief conditions.
        /// </summary>
        public ProcessInt FireFlashManager_NumberOfFlashes { get; private set; }
        /// <summary>
        /// Varying Wetted Surface<br/>
        /// Default: True<br/>
        /// Whether or not the program will account for changing fluid level due to fluid vaporizing.
        /// </summary>
        public ProcessBool FireFlashManager_VaryWettedSurfaceArea { get; private set; }
        /// <summary>
        /// Vapor Fraction<br/>
        /// Default: 10%<br/>
        /// Outer bound on the amount of liquid that will vaporize, specified as a percent of volume or mass,
        /// depending on FireFlashType.
        /// </summary>
        public ProcessFraction FireFlashManager_UserPercentVapor { get; private set; }
        /// <summary>
        /// Heat Input<br/>
        /// Default: 1000 BTU/hr<br/>
        /// Outer bound on the amount of heat absorbed by the fluid in the vessel, used when FireFlashType is
        /// Fixed Heat Input.
        /// </summary>
        public ProcessPower FireFlashManager_UserHeatInput { get; private set; }
        /// <summary>
        /// Flash Type<br/>
        /// Default: FixedTemperatureChange<br/>
        /// The method used to determine the dynamic relief conditions.
        /// </summary>
        public ProcessEnum<SemiDynFlashType> FireFlashManager_FlashType { get; private set; }
        /// <summary>
        /// Added at revision 3, with the same starting limit as Fire_MaxAllowedWallTemperature.
        /// </summary>
        public ProcessTemperature FireFlashManager_MaxTemperature { get; private set; }
        /// <summary>
        /// Temperature Change<br/>
        /// Default: 50 C<br/>
        /// The temperature change associated with each flash when performing a Semi-Dynamic flash calculation<br/>
        /// </summary>
        public ProcessTemperatureDifference FireFlashManager_TemperatureChange { get; private set; }
        /// <summary>
        /// Configuration Type<br/>
        /// Default: SingleValve<br/>
        /// Configuration type of relief valve<br/>
        /// </summary>
        public ProcessEnum<ReliefDeviceConfigurationType> ReliefDeviceConfiguration_ConfigurationType { get; private set; }
        /// <summary>
        /// Use API Arrangement<br/>
        /// Default: True<br/>
        /// Flag that indicates if we should compute the overpressure based on the number and arrangement of relief devices
        /// </summary>
        public ProcessBool ReliefDeviceConfiguration_UseApiArrangement { get; private set; }
        /// <summary>
        /// Orifice Calculation Method<br/>
        /// Default: LowLiftGas<br/>
        /// Method used to estimate the Kr and LoverD values.
        /// </summary>
        public ProcessEnum<OrificeSizingMethod> ReliefScenario_OrificeCalculationMethod { get; private set; }
        /// <summary>
        /// Line Sizing Method<br/>
        /// Default: HemWithUpdate<br/>
        /// Method used to calculate the pressure drop through the outlet piping.
        /// </summary>
        public ProcessEnum<LineSizingMethod> ReliefScenario_LineSizingCalculationMethod { get; private set; }
        /// <summary>
        /// Morning Cover Required For Venting to Atmosphere<br/>
        /// Default: ApiCodeForBottomsOrCombinedCases<br/>
        /// Configuration type of overpressureFractionForAwoCalc morning cover<br/>
        /// </summary>
        public ProcessEnum<StorageTankCalcCode> StorageTank_CalcCode { get; private set; }
        /// <summary>
        /// Check for Applicability of Option 100<br/>
        /// Default: (none)<br/>
        /// The API 2000 with and without morning cover methods can only be used for vapors not containing substantial quantities
        /// of materials with boiling points less than the atmospheric design temperature. Option 100 provides a method to evaluate
        /// whether or not a vapor can be handled without morning cover.
        /// </summary>
        public ProcessBool StorageTank_Option100 { get; private set; }
        /// <summary>
        /// Tank Type<br/>
        /// Default: VerticalCylindrical<br/>
        /// Tank type and roof style<br/>
        /// </summary>
        public ProcessEnum<VesselTypeEnum> StorageTank_TankType { get; private set; }
        /// <summary>
        /// Design Pressure<br/>
        /// Default: (none)<br/>
        /// Design Pressure of the tank<br/>
        /// </summary>
        public ProcessPressure StorageTank_DesignPressure { get; private set; }
        /// <summary>
        /// Design Vacuum<br/>
        /// Default: (none)<br/>
        /// Design vacuum of the tank<br/>
        /// </summary>
        public ProcessPressure StorageTank_DesignVacuum { get; private set; }
        /// <summary>
        /// F Value<br/>
        /// Default: 1<br/>
        /// Environmental factor correction<br/>
        /// </summary>
        public ProcessDouble StorageTank_F { get; private set; }
        /// <summary>
        /// F Value Data Source<br/>
        /// Default: BasedOnOtherProcessData<br/>
        /// Defines how the F value should be determined for this scenario. This is used
        /// in the ASME Fire method to correct the heat transfer for
        /// </summary>
        public ProcessEnum<ProcessDataSource> StorageTank_FDataSource { get; private set; }
        /// <summary>
        /// Thermal Conductivity of Insulation at Mean Temperature<br/>
        /// Default: (none)<br/>
        /// Thermal conductivty of insulation in the tank<br/>
        /// </summary>
        public ProcessThermalConductivity StorageTank_InsulationThermalConductivity { get; private set; }
        /// <summary>
        /// Flame Like<br/>
        /// Default: 30 ft<br/>
        /// Flame length used to calculate heat stroke through the walls of the vessel for fire sizing
        /// </summary>
        public ProcessDistance StorageTank_FlameHeight { get; private set; }
        /// <summary>
        /// Fluid Latent Heat of Vaporization<br/>
        /// Default: 50 Btu/lb<br/>
        /// Latent heat of vaporization of product in the tank<br/>
        /// </summary>
        public ProcessSpecificEnergy StorageTank_FluidLatentHeat { get; private set; }
        /// <summary>
        /// Normal Venting Device Type<br/>
        /// Default: PressureVacuumVent<br/>
        /// Device type chosen<br/>
        /// </summary>
        public ProcessEnum<StorageTankVentDevice> StorageTank_NormalDeviceType { get; private set; }
        /// <summary>
        /// Normal Device Set Pressure<br/>
        /// Default: (none)<br/>
        /// Normal Device set overpressure<br/>
        /// </summary>
        public ProcessPressure StorageTank_NormalDeviceSetPressure { get; private set; }
        /// <summary>
        /// Kept for projects that stored the older difference-typed vacuum value. New work uses
        /// StorageTank_NormalDeviceSetVacuumPressure.
        /// </summary>
        public ProcessPressureDifference StorageTank_NormalDeviceSetVacuumPressure_Obsolete { get; private set; }
        /// <summary>
        /// Normal Device Set Vacuum<br/>
        /// Default: (none)<br/>
        /// Normal Device set vacuum<br/>
        /// </summary>
        public ProcessPressure StorageTank_NormalDeviceSetVacuumPressure { get; private set; }
        /// <summary>
        /// Normal Device Flammable Gas Type<br/>
        /// Default: (none)<br/>
        /// Gas type that has been vented at normal conditions in flammables bubble (4:1 dilution)<br/>
        /// </summary>
        public ProcessString StorageTank_NormalDeviceGasType { get; private set; }
        /// <summary>
        /// Include Normal Venting<br/>
        /// Default: True<br/>
        /// Set to indicate that there might be a normal venting requirement<br/>
        /// </summary>
        public ProcessBool StorageTank_NormalVenting { get; private set; }
        /// <summary>
        /// Include Emergency Venting<br/>
        /// Default: True<br/>
        /// Set to indicate that there might be a emergency venting requirement<br/>
        /// </summary>
        public ProcessBool StorageTank_EmergencyVenting { get; private set; }
        /// <summary>
        /// Emergency Venting Device Type<br/>
        /// Default: EmergencyVent_ByOthers<br/>
        /// Device type chosen<br/>
        /// </summary>
        public ProcessEnum<StorageTankVentDevice> StorageTank_EmergencyDeviceType { get; private set; }
        /// <summary>
        /// Emergency Device Set Pressure<br/>
        /// Default: (none)<br/>
        /// Emergency Device set overpressure (or pressure at which emergency sizing load relief rate<br/>
        /// is calculated as the maximum possible flow if no Emergency Device is modelled).<br/>
        /// </summary>
        public ProcessPressure StorageTank_EmergencyDeviceSetPressure { get; private set; }
        /// <summary>
        /// Pressurizing Rate: Initial Temperature<br/>
        /// Default: (none)<br/>
        /// Temperature of vapour entering the tank<br/>
        /// </summary>
        public ProcessTemperature StorageTank_InitialTemperature { get; private set; }
        /// <summary>
        /// Pressurizing Rate: Final Temperature<br/>
        /// Default: (none)<br/>
        /// Temperature of vapour after a phase transition in the tank<br/>
        /// </summary>
        public ProcessTemperature StorageTank_FinalTemperature { get; private set; }
        /// <summary>
        /// Vapour Molecular Weight<br/>
        /// Default: 28.8<br/>
        /// Molecular weight of vapor in the tank<br/>
        /// </summary>
        public ProcessMolarMass StorageTank_VaporSpaceMolecularWeight { get; private set; }
        /// <summary>
        /// Latitude Range<br/>
        /// Default: North53To90deg<br/>
        /// North latitude range of the tank victim<br/>
        /// </summary>
        public ProcessEnum<LatitudeEnum> StorageTank_Latitude { get; private set; }
        /// <summary>
        /// Insulation Thickness<br/>
        /// Default: 0<br/>
        /// Insulation thickness on the tank<br/>
        /// </summary>
        public ProcessFraction StorageTank_InsulationRatio { get; private set; }
        /// <summary>
        /// Relative Vapor Pressure Consideration<br/>
        /// Default: TrueVpBasedOnReidForGasoline<br/>
        /// True vapor pressure consideration when doing the APR evaporation rate calculation
        /// </summary>
        public ProcessEnum<RelVapPressEnum> StorageTank_RelativeVaporPressure { get; private set; }
        /// <summary>
        /// Constant Evaporation Rate<br/>
        /// Default: 0 Sm<sup>3</sup>/s<br/>
        /// Evaporation rate of product in the tank<br/>
        /// </summary>
        public ProcessStandardVolumeFlow StorageTank_EvaporationRate { get; private set; }
        /// <summary>
        /// Thermal Conductivity of Insulation<br/>
        /// Default: (none)<br/>
        /// Thermal conductivty of insulation in the tank<br/>
        /// </summary>
        public ProcessThermalConductivity StorageTank_InsulationThermalConductivityToFire { get; private set; }
        /// <summary>
        /// Normal Venting Method<br/>
        /// Default: ApiStd2000_7thEdition<br/>
        /// Selection of the normal venting method for API STD 2000 7th edition
        /// </summary>
        public ProcessEnum<TankNormalAPIEditionEnum> StorageTank_NormalMethod { get; private set; }
        /// <summary>
        /// Is volatile<br/>
        /// Default: False<br/>
        /// This is only used for the API STD 2000 7th edition normal venting method (May 2020 edition with errata). If non-volatile petroleum stock has
        /// a TVP &lt;= 1.5psia, no tank breathing is necessary, but thermal venting may still be necessary.
        /// </summary>
        public ProcessBool StorageTank_IsVolatileLiquid { get; private set; }
        /// <summary>
        /// Area factor<br/>
        /// Default: 1.0<br/>
        /// Adjustment factor to account for reduced gross surface area where the vessel is not totally contained by the reservoir walls above the maximum flame height.
        /// </summary>
        public ProcessFraction StorageTank_AreaFractionNotContained { get; private set; }
        /// <summary>
        /// Starts as false for every project. No later revision changes it.
        /// </summary>
        public ProcessBool VesselExposedToFire_IsActive { get; private set; }
        /// <summary>
        /// User specified true area<br/>
        /// Default: True<br/>
        /// Indicates whether the vessel exposed to fire area should be calculated from other data.
        /// </summary>
        public ProcessBool VesselExposedToFire_CalculateArea { get; private set; }
        /// <summary>
        /// Vessel Type<br/>
        /// Default: HorizontalCylindrical<br/>
        /// Type of vessel. Important to calculate true wetted area.
        /// </summary>
        public ProcessEnum<VesselTypeEnum> VesselExposedToFire_VesselType { get; private set; }
        /// <summary>
        /// Elevation of Base of Vessel<br/>
        /// Default: 0<br/>
        /// The elevation of the bottom of the vessel.
        /// </summary>
        public ProcessDisplacement VesselExposedToFire_Elevation { get; private set; }
        /// <summary>
        /// Maximum Flame Height<br/>
        /// Default: 25 ft<br/>
        /// The height up to where there is fire.
        /// </summary>
        public ProcessDistance VesselExposedToFire_MaxFlameHeight { get; private set; }
        /// <summary>
        /// Additional Percent of Area Heated<br/>
        /// Default: 15%<br/>
        /// Additional vessel area to account for fires surrounding the vessel.
        /// </summary>
        public ProcessFraction VesselExposedToFire_AdditionalAreaFraction { get; private set; }
        /// <summary>
        /// Environment Factor<br/>
        /// Default: 1.0<br/>
        /// Environment factor of the vessel
        /// </summary>
        public ProcessDouble VesselExposedToFire_F { get; private set; }
        /// <summary>
        /// Environment Factor Data Source<br/>
        /// Default: BasedOnOtherProcessData<br/>
        /// Defines how the F value should be determined for this scenario. This is used
        /// in the ASME Fire method to correct the heat transfer for
        /// </summary>
        public ProcessEnum<ProcessDataSource> VesselExposedToFire_FDataSource { get; private set; }
        /// <summary>
        /// Thermal Conductivity of Insulation<br/>
        /// Default: (none)<br/>
        /// Insulation thermal conductivity used to calculate rate of heat stroke.
        /// </summary>
        public ProcessThermalConductivity VesselExposedToFire_InsulationThermalConductivity { get; private set; }
        /// <summary>
        /// Top Head Type<br/>
        /// Default: HemiSpherical<br/>
        /// Defines the head type of the top of the vessel.
        /// </summary>
        public ProcessEnum<HeadType> VesselExposedToFire_TopHeadType { get; private set; }
        /// <summary>
        /// Bottom Head Type<br/>
        /// Default: HemiSpherical<br/>
        /// Defines the head type of the bottom of the vessel.
        /// </summary>
        public ProcessEnum<HeadType> VesselExposedToFire_BottomHeadType { get; private set; }
        /// <summary>
        /// Equivalent Length (EL)<br/>
        /// Default: 50 m<br/>
        /// Equivalent length of outlet pipe (including fittings) to the disposal point.
        /// </summary>
        public ProcessDistance Custom_OutletPipe_EquivalentLength { get; private set; }
        /// <summary>
        /// Roughness<br/>
        /// Default: 0.0018 in<br/>
        /// The absolute piping roughness to assume in the outlet piping.
        /// </summary>
        public ProcessDistance Custom_OutletPipe_Roughness { get; private set; }
        #endregion

        #region Boilerplate,Constitutent Create and Initialize
        /// <summary>
        /// Wraps each persisted slot in a typed process variable owned by this holder. Each wrapper
        /// is given a fixed Guid literal, so keep every Guid unchanged and distinct per property.
        /// Every DataModel slot read here must already exist, which BoilerplateDataModelFixUp
        /// guarantees for both new and recalled projects.
        /// </summary>
        private void BoilerplateInitialize() {
            CaseConfiguration_AmbientPressure = new ProcessPressure(this, DataModel.CaseConfiguration_AmbientPressure, new Guid("55F51FE3-8134-4CC0-A945-97DC03454E5B"), null);
            CaseConfiguration_ConventionalMaxAllowedBackpressureFraction = new ProcessFraction(this, DataModel.CaseConfiguration_ConventionalMaxAllowedBackpressureFraction, new Guid("24234D14-CD3E-4964-AAB6-CA41B33B68D3"), null);
            CaseConfiguration_BalancedBellowsMaxAllowedBackpressureFraction = new ProcessFraction(this, DataModel.CaseConfiguration_BalancedBellowsMaxAllowedBackpressureFraction, new Guid("CB3B33E1-AAC2-44A5-9D05-DADB4B273F22"), null);
            CaseConfiguration_PilotOperatedMaxAllowedBackpressureFraction = new ProcessFraction(this, DataModel.CaseConfiguration_PilotOperatedMaxAllowedBackpressureFraction, new Guid("AFFC1F61-E9D6-4EE4-B41A-8A90F336A7D3"), null);
            CaseConfiguration_PsvStabilityWarningDisplayed = new ProcessBool(this, DataModel.CaseConfiguration_PsvStabilityWarningDisplayed, new Guid("DCDC2118-EA01-4FFA-85EA-39220D612A41"), null);
            CaseConfiguration_PsvStabilityRatedFlowFraction = new ProcessFraction(this, DataModel.CaseConfiguration_PsvStabilityRatedFlowFraction, new Guid("612B6625-3796-4697-AAD1-5584E7FCF8D4"), null);
            CaseConfiguration_SingleValveOverpressureFraction = new ProcessFraction(this, DataModel.CaseConfiguration_SingleValveOverpressureFraction, new Guid("F4EA0272-48E5-4643-8683-AA2FFBB9B61B"), null);
            CaseConfiguration_MultiValveOverpressureFraction = new ProcessFraction(this, DataModel.CaseConfiguration_MultiValveOverpressureFraction, new Guid("41C25AA3-D463-492F-862E-9E8878727A51"), null);
            CaseConfiguration_FireOverpressureFraction = new ProcessFraction(this, DataModel.CaseConfiguration_FireOverpressureFraction, new Guid("F1F12B5C-AF96-4469-B2C1-07B3D9D8111D"), null);
            CaseConfiguration_NonCalcReliefTemperatureSource = new ProcessEnum<ReliefTemperatureSource>(this, DataModel.CaseConfiguration_NonCalcReliefTemperatureSource, new Guid("710009E5-ECDC-4A0E-B79E-8CBE4C9E4FA1"), null, null);
            CaseConfiguration_BuiltUpBackpressureSource = new ProcessEnum<BuiltUpBackpressureSource>(this, DataModel.CaseConfiguration_BuiltUpBackpressureSource, new Guid("A1FF8B1A-754D-42FE-AC5E-44164947A54C"), null, null);
            CaseConfiguration_DefaultBuiltUpBackpressureFractionOfSet = new ProcessFraction(this, DataModel.CaseConfiguration_DefaultBuiltUpBackpressureFractionOfSet, new Guid("FD16DC16-3B94-4859-AD06-C83D9DB99680"), null);
            CaseConfiguration_CpCvSelection = new ProcessEnum<CpCvSelectionEnum>(this, DataModel.CaseConfiguration_CpCvSelection, new Guid("F881027F-33C6-4057-9EE7-84C080743068"), null, null);
            CaseConfiguration_Api526Edition = new ProcessEnum<Api526Ed>(this, DataModel.CaseConfiguration_Api526Edition, new Guid("84749E43-E1F2-4188-87FF-7348C2E45CF7"), null, null);
            CaseConfiguration_IncludeLightweightFlanges = new ProcessBool(this, DataModel.CaseConfiguration_IncludeLightweightFlanges, new Guid("BAFC2DC5-A016-45B2-88F0-FC74A262BB84"), null);
            CaseConfiguration_Api520Part1Edition = new ProcessEnum<Api520Part1Edition>(this, DataModel.CaseConfiguration_Api520Part1Edition, new Guid("C7484B20-C5B4-4B4C-A54A-0711BA619903"), null, null);
            CaseConfiguration_StoreCompositionsForStepFireCalculations = new ProcessBool(this, DataModel.CaseConfiguration_StoreCompositionsForStepFireCalculations, new Guid("7BC823F8-4635-41B4-9815-6BC5E6FE8171"), null);
            ReliefOrifice_Source = new ProcessEnum<ReliefOrificeSource>(this, DataModel.ReliefOrifice_Source, new Guid("79CFD988-6BEB-4AC9-9A44-5F881139B2DD"), null, null);
            DischargeLocation_ConstantSuperimposedBackpressure = new ProcessPressure(this, DataModel.DischargeLocation_ConstantSuperimposedBackpressure, new Guid("D07298E3-569D-4EF5-A63E-0639E5EEE4C1"), null);
            DischargeLocation_Notes = new ProcessString(this, DataModel.DischargeLocation_Notes, new Guid("CAA58755-5CC6-470B-AED2-B5667E37C352"), null);
            LineRating_InletMaxPressureDrop = new ProcessPressureDifference(this, DataModel.LineRating_InletMaxPressureDrop, new Guid("BB5BDE49-84D7-4BA7-91C0-F161B5587637"), null);
            LineRating_InletMaxPressureDropFraction = new ProcessFraction(this, DataModel.LineRating_InletMaxPressureDropFraction, new Guid("9042F3C1-D044-4AD1-A8B4-D8C6D18B45C6"), null);
            LineRating_OutletMaxPressureDrop = new ProcessPressureDifference(this, DataModel.LineRating_OutletMaxPressureDrop, new Guid("B63D3F44-09B3-4B6A-9F15-B9CC576A8601"), null);
            HomogeneousLineRating_InletPressureDrop = new ProcessPressureDifference(this, DataModel.HomogeneousLineRating_InletPressureDrop, new Guid("FD6CF46C-AFFF-489C-B585-134F5E4829C4"), null);
            HomogeneousLineRating_OutletPressureDrop = new ProcessPressureDifference(this, DataModel.HomogeneousLineRating_OutletPressureDrop, new Guid("A2C846D4-D672-42E1-9C8D-78172C4BD72B"), null);
            OmegaMethodLineRating_InletK = new ProcessDouble(this, DataModel.OmegaMethodLineRating_InletK, new Guid("526CF15A-3942-46B5-ABD0-BEDE37667B78"), null);
            OmegaMethodLineRating_InletKEntrance = new ProcessDouble(this, DataModel.OmegaMethodLineRating_InletKEntrance, new Guid("7F1E36C0-E5F9-4D63-B655-68FF73004ED1"), null);
            SinglePhaseLineRating_InletPressureDrop = new ProcessPressureDifference(this, DataModel.SinglePhaseLineRating_InletPressureDrop, new Guid("E0A4CC81-E06B-48AC-A21C-BBCECF7F6398"), null);
            SinglePhaseLineRating_OutletPressureDrop = new ProcessPressureDifference(this, DataModel.SinglePhaseLineRating_OutletPressureDrop, new Guid("FF98B2AB-5354-49EC-814C-285E62532A17"), null);
            SinglePhaseLineRating_ExitVelocityLimit = new ProcessFraction(this, DataModel.SinglePhaseLineRating_ExitVelocityLimit, new Guid("BA50C55B-C323-4219-978A-A8D5C06F29CC"), null);
            SinglePhaseLineRating_AverageVelocityLimit = new ProcessFraction(this, DataModel.SinglePhaseLineRating_AverageVelocityLimit, new Guid("490C25DA-68D6-4AD0-B6E8-EBEF8E251A4B"), null);
            SinglePhaseLineRating_CriticalVelocity = new ProcessVelocity(this, DataModel.SinglePhaseLineRating_CriticalVelocity, new Guid("9764EBBC-0947-4E13-8925-ACBDD4EF63F7"), null);
            RigorousLineRating_ExitVelocityLimit = new ProcessFraction(this, DataModel.RigorousLineRating_ExitVelocityLimit, new Guid("A66BBFDE-40A4-48D7-B450-34A7671304B3"), null);
            RigorousLineRating_PressureDropCorrelationLevel = new ProcessEnum<Hydraulics.PipeFittingServer.MethodType>(this, DataModel.RigorousLineRating_PressureDropCorrelationLevel, new Guid("2B1C7C26-F57E-4FEC-A00D-23AC0DCFBC1F"), null, null);
            RigorousLineRating_PressureDropCorrelationInclined = new ProcessEnum<Hydraulics.PipeFittingServer.MethodType>(this, DataModel.RigorousLineRating_PressureDropCorrelationInclined, new Guid("B263932A-38BF-4D8E-9EB0-4B2AF04A9B53"), null, null);
            RigorousLineRating_PressureDropCorrelationVertical = new ProcessEnum<Hydraulics.PipeFittingServer.MethodType>(this, DataModel.RigorousLineRating_PressureDropCorrelationVertical, new Guid("022B05D7-5B44-4D39-A397-C70C52F7850B"), null, null);
            RigorousLineRating_AccelerationPressureDropMethod = new ProcessEnum<Hydraulics.FluidFlowInterfaceAndEnum.AccelerationPressureMethodEnum>(this, DataModel.RigorousLineRating_AccelerationPressureDropMethod, new Guid("2B62211B-D8B8-41E8-878B-7FE69F51235D"), null, null);
            RigorousLineRating_StaticHeadMethod = new ProcessEnum<Hydraulics.FluidFlowInterfaceAndEnum.StaticHeadContributionEnum>(this, DataModel.RigorousLineRating_StaticHeadMethod, new Guid("1FE730B5-BAEE-427F-93A5-3376D69537BB"), null, null);
            RigorousLineRating_FrictionFactorMethod = new ProcessEnum<Hydraulics.FluidFlowInterfaceAndEnum.FrictionFactorMethodEnum>(this, DataModel.RigorousLineRating_FrictionFactorMethod, new Guid("FE01395F-5E61-49D8-8882-C7DE8E314989"), null, null);
            RigorousLineRating_SwageMethod = new ProcessEnum<Hydraulics.PipeFittingServer.MethodType>(this, DataModel.RigorousLineRating_SwageMethod, new Guid("41F9AF2D-7DC3-4A99-B761-008F3953CC5F"), null, null);
            RigorousLineRating_SwageTransitionFactor = new ProcessFraction(this, DataModel.RigorousLineRating_SwageTransitionFactor, new Guid("78BF65D4-F5AD-47AC-8D4B-FBA851D80A27"), null);
            RigorousLineRating_TeeMethod = new ProcessEnum<Hydraulics.TeeJunctionMethodLib.MethodTypeForTee>(this, DataModel.RigorousLineRating_TeeMethod, new Guid("EE6B2BFF-6A53-477F-A2F5-21683C579F0E"), null, null);
            RigorousLineRating_TeeExtrapolationMethod = new ProcessEnum<Hydraulics.TeeJunctionMethodLib.MillerChartExtrapolationType>(this, DataModel.RigorousLineRating_TeeExtrapolationMethod, new Guid("4E2069CA-E979-4950-8FF9-ADB03B9401D6"), null, null);
            RigorousLineRating_TeeMillerAreaLimited = new ProcessBool(this, DataModel.RigorousLineRating_TeeMillerAreaLimited, new Guid("D29C9625-214B-4C62-994B-E0B967CBA508"), null);
            RigorousLineRating_TeePartialBodyAreaOnFlow = new ProcessBool(this, DataModel.RigorousLineRating_TeePartialBodyAreaOnFlow, new Guid("3B628C8E-A838-4946-B4F2-30DF209C278D"), null);
            RigorousLineRating_TeeSwageMethod = new ProcessEnum<Hydraulics.PipeFittingServer.MethodType>(this, DataModel.RigorousLineRating_TeeSwageMethod, new Guid("6B432C84-C35D-4FC7-9955-A0E81281F7E4"), null, null);
            RigorousLineRating_TeeSwageTransitionFactor = new ProcessFraction(this, DataModel.RigorousLineRating_TeeSwageTransitionFactor, new Guid("DC2BB493-278E-4478-893F-EDE7D4281122"), null);
            RigorousLineRating_NumberOfCells = new ProcessInt(this, DataModel.RigorousLineRating_NumberOfCells, new Guid("04249524-228F-424B-8F56-99AC18FD0999"), null);
            RigorousLineRating_RequiredAccuracy = new ProcessDouble(this, DataModel.RigorousLineRating_RequiredAccuracy, new Guid("4962716E-0BF8-414C-AEF4-1C63D1E152CA"), null);
            PrdConstraintsDefinition_FlowFraction = new ProcessFraction(this, DataModel.PrdConstraintsDefinition_FlowFraction, new Guid("95BD93A7-4443-4F6D-888B-39DA1CD31CEB"), null);
            PrdConstraintsDefinition_UseCustomOverpressure = new ProcessBool(this, DataModel.PrdConstraintsDefinition_UseCustomOverpressure, new Guid("4AC48C42-EC2F-49EF-A5B8-42E6A6151D0E"), null);
            PrdConstraintsDefinition_SuperimposedVariableBackpressure = new ProcessPressureDifference(this, DataModel.PrdConstraintsDefinition_SuperimposedVariableBackpressure, new Guid("1AC86276-19E1-4057-8947-99C7D12B6A41"), null);
            PrdConstraintsDefinition_BuiltUpBackpressure = new ProcessPressureDifference(this, DataModel.PrdConstraintsDefinition_BuiltUpBackpressure, new Guid("B848C604-5F3D-4B27-875C-15CEC99FF382"), null);
            PrdConstraintsDefinition_UseCaseConfigBuiltUpBackpressure = new ProcessBool(this, DataModel.PrdConstraintsDefinition_UseCaseConfigBuiltUpBackpressure, new Guid("275EAE8A-4A63-4E15-BFD0-B3FFF2F307CF"), null);
            PipeLineConstraintsDefinition_LineRatingFlowSpec = new ProcessEnum<LineRatingFlowSpec>(this, DataModel.PipeLineConstraintsDefinition_LineRatingFlowSpec, new Guid("D6500F3B-4277-48FE-964E-4D34A22D1D46"), null, null);
            PipeLineConstraintsDefinition_IsRatingCalculated = new ProcessBool(this, DataModel.PipeLineConstraintsDefinition_IsRatingCalculated, new Guid("9512DC1B-9E92-463B-AFA2-D2C2CB1E6283"), null);
            OrificeSizing_CapacityUncertaintyFactor = new ProcessFraction(this, DataModel.OrificeSizing_CapacityUncertaintyFactor, new Guid("56BA448C-860E-430A-9C85-88FB4AA27556"), null);
            OrificeSizing_NoiseDistance = new ProcessDistance(this, DataModel.OrificeSizing_NoiseDistance, new Guid("3057E882-A5C9-4BA5-956A-FDB11A355462"), null);
            KrMethodOrificeSizing_PressureDropCalculationType = new ProcessEnum<PressureDropCalculationType>(this, DataModel.KrMethodOrificeSizing_PressureDropCalculationType, new Guid("ED5DD4F5-93DC-4228-A9F5-C278371A65AF"), null, null);
            KrMethodOrificeSizing_LOverD = new ProcessFraction(this, DataModel.KrMethodOrificeSizing_LOverD, new Guid("F565C75C-8BD3-449D-9111-AF4E66ECE60D"), null);
            KrMethodOrificeSizing_KrSource = new ProcessEnum<ProcessDataSource>(this, DataModel.KrMethodOrificeSizing_KrSource, new Guid("2F350CC4-746F-471A-BB27-86A8868C559D"), null, null);
            PsvOrificeSizing_C = new ProcessDouble(this, DataModel.PsvOrificeSizing_C, new Guid("622D9BFD-5E15-410E-9B92-3577593355CF"), null);
            PsvOrificeSizing_UserKv = new ProcessDouble(this, DataModel.PsvOrificeSizing_UserKv, new Guid("3508B0C2-8CF1-4E5F-A354-92FA14D3B3F7"), null);
            PsvOrificeSizing_Kd = new ProcessDouble(this, DataModel.PsvOrificeSizing_Kd, new Guid("A9707988-D058-4110-9CDB-E46E3ECEDE9D"), null);
            PsvOrificeSizing_KdSource = new ProcessEnum<ProcessDataSource>(this, DataModel.PsvOrificeSizing_KdSource, new Guid("450D754C-E237-47C7-9083-285A97DAD726"), null, null);
            PsvOrificeSizing_Kb = new ProcessDouble(this, DataModel.PsvOrificeSizing_Kb, new Guid("CDA42749-17CF-453F-A24B-8D01EE9215B0"), null);
            PsvOrificeSizing_KbSource = new ProcessEnum<ProcessDataSource>(this, DataModel.PsvOrificeSizing_KbSource, new Guid("A0C1AAC7-E4DA-48FA-9478-14AE52EF87A0"), null, null);
            PsvOrificeSizing_Kw = new ProcessDouble(this, DataModel.PsvOrificeSizing_Kw, new Guid("2AA5A2EE-E2C7-4172-BC02-46543B5D8E93"), null);
            PsvOrificeSizing_KwSource = new ProcessEnum<ProcessDataSource>(this, DataModel.PsvOrificeSizing_KwSource, new Guid("6C3613FD-8FCC-4066-B510-6775D54C3EC3"), null, null);
            PsvOrificeSizing_Ksh = new ProcessDouble(this, DataModel.PsvOrificeSizing_Ksh, new Guid("0CEAB7E0-B005-4D71-9FE0-45D9CFFB87E5"), null);
            PsvOrificeSizing_KshSource = new ProcessEnum<ProcessDataSource>(this, DataModel.PsvOrificeSizing_KshSource, new Guid("2738927C-1E8B-448B-B724-B2EB073778BC"), null, null);
            PsvOrificeSizing_Kp = new ProcessDouble(this, DataModel.PsvOrificeSizing_Kp, new Guid("EB25F695-8441-42DA-B7C5-68DC1D4C5AB7"), null);
            PsvOrificeSizing_KpSource = new ProcessEnum<ProcessDataSource>(this, DataModel.PsvOrificeSizing_KpSource, new Guid("969E485C-532C-4BD1-985C-63A9D8ABBB48"), null, null);
            PsvOrificeSizing_UpstreamPressure = new ProcessPressure(this, DataModel.PsvOrificeSizing_UpstreamPressure, new Guid("0D8543E0-58B0-4EE5-BD8F-A5095AA4683D"), null);
            PsvOrificeSizing_BackpressureLimitFractionOfSetPressure = new ProcessFraction(this, DataModel.PsvOrificeSizing_BackpressureLimitFractionOfSetPressure, new Guid("CAABD3D3-8B34-4E20-B348-22BBA37576FF"), null);
            PsvOrificeSizing_BackpressureLimitFractionSource = new ProcessEnum<ProcessDataSource>(this, DataModel.PsvOrificeSizing_BackpressureLimitFractionSource, new Guid("DA354134-166F-4943-940F-AED8F0FEC88D"), null, null);
            PipeDiameter_Schedule = new ProcessString(this, DataModel.PipeDiameter_Schedule, new Guid("3B50FB05-8702-45D4-8BCB-F72163A670ED"), null);
            PipeFittingTemplate_DefaultPressureDropCalculationType = new ProcessEnum<PressureDropCalculationType>(this, DataModel.PipeFittingTemplate_DefaultPressureDropCalculationType, new Guid("A5B24178-0BF2-447A-9F5A-7E848BB035DB"), null, null);
            PipeElement_FlowMultiplier = new ProcessDouble(this, DataModel.PipeElement_FlowMultiplier, new Guid("D5F6D49F-4C16-4BF7-A389-751EAA317294"), null);
            PipeSegment_ActualLength = new ProcessDistance(this, DataModel.PipeSegment_ActualLength, new Guid("148358D7-451C-4BD9-B93F-BAF37E548AEC"), null);
            PipeSegment_Roughness = new ProcessDistance(this, DataModel.PipeSegment_Roughness, new Guid("06F20762-EB3E-473E-894B-4A874A210C5F"), null);
            PipeSegment_RoughnessSource = new ProcessEnum<ProcessDataSource>(this, DataModel.PipeSegment_RoughnessSource, new Guid("D8070008-F4A2-4131-AE58-32E4433EBD20"), null, null);
            PipeSegment_ElevationChange = new ProcessDisplacement(this, DataModel.PipeSegment_ElevationChange, new Guid("63B4618F-9E04-4FFC-9760-16200AEA480C"), null);
            PipeFitting_Quantity = new ProcessInt(this, DataModel.PipeFitting_Quantity, new Guid("004CE26F-1772-48F3-A2B3-06D7F32B3FAE"), null);
            PipeFitting_Roughness = new ProcessDistance(this, DataModel.PipeFitting_Roughness, new Guid("FB5CE747-368F-42D8-B300-9800111DDE73"), null);
            PipeFitting_RoughnessSource = new ProcessEnum<ProcessDataSource>(this, DataModel.PipeFitting_RoughnessSource, new Guid("9C3FBFED-2EEF-47F7-B3F3-376569D9F37A"), null, null);
            Swage_Angle = new ProcessAngle(this, DataModel.Swage_Angle, new Guid("605A7E77-1D50-420C-9B2C-75D8FF1CE2FA"), null);
            Tee_FlowDirection = new ProcessEnum<Hydraulics.Framework.TeeFlowDirection>(this, DataModel.Tee_FlowDirection, new Guid("84A6ACB2-1B65-4610-9956-231FF33F4039"), null, null);
            Tee_Roughness = new ProcessDistance(this, DataModel.Tee_Roughness, new Guid("D60DA000-763B-4834-8F60-FD84762C418E"), null);
            Tee_RoughnessSource = new ProcessEnum<ProcessDataSource>(this, DataModel.Tee_RoughnessSource, new Guid("5A25CE1C-B231-4124-BDBC-C039CC6D439B"), null, null);
            PipeMaterial_Roughness = new ProcessDistance(this, DataModel.PipeMaterial_Roughness, new Guid("6A91152A-935B-4A4E-BD28-62FEF7594775"), null);
            Pipe_DefineFromElements = new ProcessBool(this, DataModel.Pipe_DefineFromElements, new Guid("798CF396-5974-4D90-9CC5-275529D93B9B"), null);
            Pipe_ActualLength = new ProcessDistance(this, DataModel.Pipe_ActualLength, new Guid("6FD898B7-D425-4700-98B2-8D5617E2D1ED"), null);
            Pipe_ElevationChange = new ProcessDisplacement(this, DataModel.Pipe_ElevationChange, new Guid("961F4231-AE58-4E2C-B046-BABEEF871E4D"), null);
            Pipe_EquivalentLength = new ProcessDistance(this, DataModel.Pipe_EquivalentLength, new Guid("D9B82125-35F9-4EAB-938F-3F04BB97E200"), null);
            Pipe_Roughness = new ProcessDistance(this, DataModel.Pipe_Roughness, new Guid("B0600B31-67F1-433E-9C2B-283D13FCC2F0"), null);
            Pipe_RoughnessSource = new ProcessEnum<ProcessDataSource>(this, DataModel.Pipe_RoughnessSource, new Guid("6167376F-B5B0-4B8C-91A8-146280D4CB5A"), null, null);
            PressureProtectionRequirement_DesignTemperatureSource = new ProcessEnum<ProcessDataSource>(this, DataModel.PressureProtectionRequirement_DesignTemperatureSource, new Guid("05019FB2-89CE-4CD5-A2B9-B4165CBD65E3"), null, null);
            PressureProtectionRequirement_DesignPressureSource = new ProcessEnum<ProcessDataSource>(this, DataModel.PressureProtectionRequirement_DesignPressureSource, new Guid("FCB8F226-9C21-4673-B540-4650F07CCC4F"), null, null);
            PressureProtectionRequirement_OperatingTemperatureSource = new ProcessEnum<ProcessDataSource>(this, DataModel.PressureProtectionRequirement_OperatingTemperatureSource, new Guid("F72000DB-70BA-4195-B959-AA5AED7037E0"), null, null);
            PressureProtectionRequirement_OperatingPressureSource = new ProcessEnum<ProcessDataSource>(this, DataModel.PressureProtectionRequirement_OperatingPressureSource, new Guid("4E060D3B-B323-4196-9AFF-7BC4EEC0EB3D"), null, null);
            PressureProtectionRequirement_DesignCode = new ProcessEnum<SystemDesignCode>(this, DataModel.PressureProtectionRequirement_DesignCode, new Guid("E9369FC7-6DBD-403B-92FB-5ECE9F758B6A"), null, null);
            ReliefDescription_EmergencyType = new ProcessEnum<EmergScenarioType>(this, DataModel.ReliefDescription_EmergencyType, new Guid("11638AD1-59FC-4C3F-B616-A2B28A22C9A6"), null, null);
            ReliefDescription_ReliefLoadCalculationType = new ProcessEnum<ReliefLoadCalculationType>(this, DataModel.ReliefDescription_ReliefLoadCalculationType, new Guid("427A62A9-D551-4982-ADC4-D702EE123A8A"), null, null);
            ReliefDescription_Erosive = new ProcessBool(this, DataModel.ReliefDescription_Erosive, new Guid("4045042D-DE43-4AEA-890F-71E492252D35"), null);
            ReliefDescription_Corrosive = new ProcessBool(this, DataModel.ReliefDescription_Corrosive, new Guid("E085C1E6-4ED5-4200-A16E-838E603F3BD1"), null);
            ReliefDescription_Toxic = new ProcessBool(this, DataModel.ReliefDescription_Toxic, new Guid("40C88DBF-56B4-4519-98D2-48303DDF947D"), null);
            ReliefDevice_SetPressureFromDesignPressure = new ProcessBool(this, DataModel.ReliefDevice_SetPressureFromDesignPressure, new Guid("CD406CEA-4B40-4D91-A936-7B3BD732F227"), null);
            ReliefDevice_VaporKd = new ProcessDouble(this, DataModel.ReliefDevice_VaporKd, new Guid("1DA5D9E6-1507-43D2-A428-DC215075883C"), null);
            ReliefDevice_LiquidKd = new ProcessDouble(this, DataModel.ReliefDevice_LiquidKd, new Guid("2E88C94E-4F26-4465-9FA7-B197C3F43F53"), null);
            ReliefDevice_MixedKd = new ProcessDouble(this, DataModel.ReliefDevice_MixedKd, new Guid("68C6A0C5-15E1-47D9-9022-03440CE85B8F"), null);
            ReliefDevice_IsAbstract = new ProcessBool(this, DataModel.ReliefDevice_IsAbstract, new Guid("1CC3878D-52D9-4D94-A5D7-14AE7B339D37"), null);
            PressureSafetyValve_PsvType = new ProcessEnum<PsvType>(this, DataModel.PressureSafetyValve_PsvType, new Guid("75617CF2-1A57-4A7C-A0A8-DDC5345EDD28"), null, null);
            PressureSafetyValve_ValveMaterial = new ProcessEnum<ApiValveMaterial>(this, DataModel.PressureSafetyValve_ValveMaterial, new Guid("1A030F70-D020-425C-894E-6832A7F1617F"), null, null);
            PressureSafetyValve_Kc = new ProcessDouble(this, DataModel.PressureSafetyValve_Kc, new Guid("9EEED71B-70E1-47C9-9FD9-72A7F3EBECFA"), null);
            PressureSafetyValve_UpstreamRuptureDisk = new ProcessBool(this, DataModel.PressureSafetyValve_UpstreamRuptureDisk, new Guid("F155423C-DC04-4F71-9E5D-376876C64BCC"), null);
            PressureSafetyValve_IsRestrictedLift = new ProcessBool(this, DataModel.PressureSafetyValve_IsRestrictedLift, new Guid("0D22D37A-29BA-4F4C-B071-048220DCB507"), null);
            PressureSafetyValve_LiftRestriction = new ProcessFraction(this, DataModel.PressureSafetyValve_LiftRestriction, new Guid("CEE5BB62-6DB9-40B0-89B3-D82A3F0FC1C6"), null);
            RuptureDisk_DiskType = new ProcessEnum<RuptureDiskType>(this, DataModel.RuptureDisk_DiskType, new Guid("A35F9B55-1F4E-4B90-9855-CB20AE0C217B"), null, null);
            RuptureDisk_BodyMaterial = new ProcessEnum<EquipmentMaterial>(this, DataModel.RuptureDisk_BodyMaterial, new Guid("EBE82D37-EA71-472D-9E37-28C8199ED876"), null, null);
            RuptureDisk_PositiveDesignPressureRange = new ProcessPressureDifference(this, DataModel.RuptureDisk_PositiveDesignPressureRange, new Guid("DBC99BF5-2A2F-47A8-BFF0-4D5D109DF323"), null);
            RuptureDisk_PositiveDesignPressurePercentage = new ProcessFraction(this, DataModel.RuptureDisk_PositiveDesignPressurePercentage, new Guid("93E4A208-5296-45D6-9D03-BE79E445B911"), null);
            RuptureDisk_PositiveDesignPressureDataSource = new ProcessEnum<RuptureDiskSpecificationType>(this, DataModel.RuptureDisk_PositiveDesignPressureDataSource, new Guid("B9844B3E-DC76-49C3-90EB-248ABE9C3371"), null, null);
            RuptureDisk_NegativeDesignPressureDataSource = new ProcessEnum<RuptureDiskSpecificationType>(this, DataModel.RuptureDisk_NegativeDesignPressureDataSource, new Guid("54E1F542-D2C0-4330-B1E0-2AC4DFD02566"), null, null);
            RuptureDisk_NegativeDesignPressureRange = new ProcessPressureDifference(this, DataModel.RuptureDisk_NegativeDesignPressureRange, new Guid("81E72062-380E-424F-89E5-2FC4BF6CE114"), null);
            RuptureDisk_NegativeDesignPressurePercentage = new ProcessFraction(this, DataModel.RuptureDisk_NegativeDesignPressurePercentage, new Guid("1D648657-DB23-4F57-B25B-B54AAD63A768"), null);
            RuptureDisk_BurstTolerance = new ProcessPressureDifference(this, DataModel.RuptureDisk_BurstTolerance, new Guid("C6E67BF8-1E41-4052-B756-C18649E693F3"), null);
            RuptureDisk_BurstTolerancePercentage = new ProcessFraction(this, DataModel.RuptureDisk_BurstTolerancePercentage, new Guid("AB8CF7F7-998B-4C51-BE13-A0B4DC78DEC5"), null);
            RuptureDisk_BurstToleranceDataSource = new ProcessEnum<RuptureDiskSpecificationType>(this, DataModel.RuptureDisk_BurstToleranceDataSource, new Guid("90CC82FD-3420-4C10-83A3-05F71C8961B0"), null, null);
            RuptureDisk_OperatingRatio = new ProcessFraction(this, DataModel.RuptureDisk_OperatingRatio, new Guid("895A28CF-2E28-4F23-8FEF-7D3F7856E464"), null);
            RuptureDisk_MaxBurstPressure = new ProcessPressure(this, DataModel.RuptureDisk_MaxBurstPressure, new Guid("B8D13593-2462-4BE7-B072-17C45F332965"), null);
            RuptureDisk_MaxMarkedPressure = new ProcessPressure(this, DataModel.RuptureDisk_MaxMarkedPressure, new Guid("2B3C6BB2-83EA-4B40-A9E9-27BE9D4561D3"), null);
            RuptureDisk_SpecifiedBurstPressure = new ProcessPressure(this, DataModel.RuptureDisk_SpecifiedBurstPressure, new Guid("C6308B4E-B17D-460B-9286-6C86C56ADF69"), null);
            RuptureDisk_MinBurstPressure = new ProcessPressure(this, DataModel.RuptureDisk_MinBurstPressure, new Guid("5A1FAB42-C145-422E-9152-E39277296C53"), null);
            RuptureDisk_MinMarkedBurstPressure = new ProcessPressure(this, DataModel.RuptureDisk_MinMarkedBurstPressure, new Guid("564A5141-9E94-4A52-8BAF-BAD77E3AD362"), null);
            RuptureDisk_NormalMaxOperatingPressure = new ProcessPressure(this, DataModel.RuptureDisk_NormalMaxOperatingPressure, new Guid("316E2F08-942D-4669-9A2C-B8520EF5257B"), null);
            RuptureDisk_LOverD = new ProcessDouble(this, DataModel.RuptureDisk_LOverD, new Guid("7C7044F7-1833-4845-8F32-1AC0158560D4"), null);
            RuptureDisk_KrVapor = new ProcessDouble(this, DataModel.RuptureDisk_KrVapor, new Guid("A0C7FA19-2BBC-473B-8920-39C9312617B6"), null);
            RuptureDisk_KrMixed = new ProcessDouble(this, DataModel.RuptureDisk_KrMixed, new Guid("FCE5EDF2-DEE5-4FFD-8931-9314576BCDA6"), null);
            RuptureDisk_KrLiquid = new ProcessDouble(this, DataModel.RuptureDisk_KrLiquid, new Guid("C8E5ABD6-AB60-4B43-98B7-9B9B4255D05B"), null);
            ReliefLoad_MassFlowSource = new ProcessEnum<ProcessDataSource>(this, DataModel.ReliefLoad_MassFlowSource, new Guid("342D7ACD-F3D8-46E3-A840-0262D44992B8"), null, null);
            ReliefLoad_ReliefTemperatureSource = new ProcessEnum<ReliefTemperatureSource>(this, DataModel.ReliefLoad_ReliefTemperatureSource, new Guid("2FBDCF58-DB10-4087-800C-1219DB1D598E"), null, null);
            FanFailure_FlowFraction = new ProcessFraction(this, DataModel.FanFailure_FlowFraction, new Guid("123E94F7-6219-4A9A-80DD-FD616EDE4D0F"), null);
            RefluxFailure_SafetyMultiplier = new ProcessFraction(this, DataModel.RefluxFailure_SafetyMultiplier, new Guid("D817FBD9-5BEC-47A9-A817-2239CE61B983"), null);
            ThermalExpansion_B = new ProcessInverseTemperature(this, DataModel.ThermalExpansion_B, new Guid("700B4E7F-D59C-4E2F-A376-50FDE96BA53E"), null);
            ThermalExpansion_BSource = new ProcessEnum<ProcessDataSource>(this, DataModel.ThermalExpansion_BSource, new Guid("6298A083-B9FD-44EB-8CEF-A33EA85E754E"), null, null);
            ThermalExpansion_CoefficientMethod = new ProcessEnum<CubicalExpansionCoefficientMethod>(this, DataModel.ThermalExpansion_CoefficientMethod, new Guid("38460CA5-67E1-45FA-93CC-C553C9B5E3B0"), null, null);
            ThermalExpansion_Temperature1Source = new ProcessEnum<CubicalExpansionTemperatureType>(this, DataModel.ThermalExpansion_Temperature1Source, new Guid("23A59202-EDD8-4673-96DE-7F2ED76AE659"), null, null);
            ThermalExpansion_Temperature2Source = new ProcessEnum<CubicalExpansionTemperatureType>(this, DataModel.ThermalExpansion_Temperature2Source, new Guid("60D71A9A-EE0D-47E3-BB5A-8E45493B2BF1"), null, null);
            TubeRupture_TubeToShell = new ProcessBool(this, DataModel.TubeRupture_TubeToShell, new Guid("8C913FD1-C026-4BE9-BDD2-E8EE08D4B0FB"), null);
            TubeRupture_OperatingPressureSource = new ProcessEnum<ProcessDataSource>(this, DataModel.TubeRupture_OperatingPressureSource, new Guid("4C39F749-8A1F-4335-9CFD-D0C3CF270D47"), null, null);
            TubeRupture_OperatingTemperatureSource = new ProcessEnum<ProcessDataSource>(this, DataModel.TubeRupture_OperatingTemperatureSource, new Guid("1C1974C8-FF84-453A-8C77-EDFB51A29859"), null, null);
            TubeRupture_FlowCoefficientToShell = new ProcessDouble(this, DataModel.TubeRupture_FlowCoefficientToShell, new Guid("D5D3758E-E470-4848-AB94-2A1A15A3E586"), null);
            TubeRupture_FlowCoefficientToTube = new ProcessDouble(this, DataModel.TubeRupture_FlowCoefficientToTube, new Guid("44AE11AB-1EE5-4884-B23D-ECE06848ECEB"), null);
            ControlValveFailure_DesignFlowRate = new ProcessMassFlow(this, DataModel.ControlValveFailure_DesignFlowRate, new Guid("E1D09001-0AF3-4D0C-A294-E41CE848F9CB"), null);
            ControlValveFailure_Ratio = new ProcessFraction(this, DataModel.ControlValveFailure_Ratio, new Guid("68537D9E-3D23-4140-9AA8-F5FBA74B8EC7"), null);
            ControlValveFailure_Kv = new ProcessDouble(this, DataModel.ControlValveFailure_Kv, new Guid("563C9496-D6EF-4705-9463-DCAA6F459BC0"), null);
            ControlValveFailure_Cv = new ProcessDouble(this, DataModel.ControlValveFailure_Cv, new Guid("18F9A2E6-D707-43CC-9CD6-2FF4AF46909D"), null);
            ControlValveFailure_CvDataSource = new ProcessEnum<ProcessDataSource>(this, DataModel.ControlValveFailure_CvDataSource, new Guid("A3CBA7E6-5B42-4449-96D9-7047E0FF2983"), null, null);
            ControlValveFailure_Cg = new ProcessDouble(this, DataModel.ControlValveFailure_Cg, new Guid("743708A0-D4DF-4AD1-8561-FE4C0DCA437A"), null);
            ControlValveFailure_C1 = new ProcessDouble(this, DataModel.ControlValveFailure_C1, new Guid("7735F190-7C38-4F35-8F6D-A27990A4FF4C"), null);
            ControlValveFailure_Km = new ProcessDouble(this, DataModel.ControlValveFailure_Km, new Guid("B27FB630-2193-4FE4-B3A5-40DCCF31637E"), null);
            ControlValveFailure_Fp = new ProcessDouble(this, DataModel.ControlValveFailure_Fp, new Guid("BF16C77E-E331-4DA9-8699-04DADAC9CA82"), null);
            ControlValveFailure_Xt = new ProcessDouble(this, DataModel.ControlValveFailure_Xt, new Guid("F3B25625-B435-401F-9ED6-6CC8FCC42811"), null);
            ControlValveFailure_Kc = new ProcessDouble(this, DataModel.ControlValveFailure_Kc, new Guid("7BF377F9-EE29-435F-9E2F-5BC800EB590F"), null);
            ControlValveFailure_AllowablePressureDelta = new ProcessPressureDifference(this, DataModel.ControlValveFailure_AllowablePressureDelta, new Guid("33C88526-3CCB-4151-93E3-4A296A482AC5"), null);
            ControlValveFailure_VaporEqnIsDominant = new ProcessBool(this, DataModel.ControlValveFailure_VaporEqnIsDominant, new Guid("6FBFB416-7037-4AD9-9F43-000A6311BB25"), null);
            ControlValveFailure_ValveMaker = new ProcessEnum<ControlValveMaker>(this, DataModel.ControlValveFailure_ValveMaker, new Guid("E7E0B14F-8CF9-4DDB-B104-2E4091A1B52C"), null, null);
            ControlValveFailure_ValveTypeValue = new ProcessInt(this, DataModel.ControlValveFailure_ValveTypeValue, new Guid("B839BF78-C3FE-448D-B153-7E8561C0FD23"), null);
            ControlValveFailure_OpenFraction = new ProcessFraction(this, DataModel.ControlValveFailure_OpenFraction, new Guid("2C41BF33-129D-4951-A5B9-21D7D0603638"), null);
            ControlValveFailure_ValveTypeOpening = new ProcessDouble(this, DataModel.ControlValveFailure_ValveTypeOpening, new Guid("ECF6682A-EB19-4D4F-98F3-5310E32EED16"), null);
            ControlValveFailure_FcpFac = new ProcessDouble(this, DataModel.ControlValveFailure_FcpFac, new Guid("C0D8ED73-03CC-47CE-9561-66FE7DF849E5"), null);
            ControlValveFailure_ModelLiquidValveChoking = new ProcessBool(this, DataModel.ControlValveFailure_ModelLiquidValveChoking, new Guid("1662ED28-9AAA-4EBC-BF26-635D83F8CE62"), null);
            ControlValveFailure_DoRigorousSizing = new ProcessBool(this, DataModel.ControlValveFailure_DoRigorousSizing, new Guid("1FC934F3-022F-4A82-90B0-95ECD8102336"), null);
            ControlValveFailure_DoRigorousCpCv = new ProcessBool(this, DataModel.ControlValveFailure_DoRigorousCpCv, new Guid("79ACDDAD-040E-4385-A46F-7CD56140C7AF"), null);
            ControlValveFailure_MassFlowCalculationMethod = new ProcessEnum<ControlValveSizingSource>(this, DataModel.ControlValveFailure_MassFlowCalculationMethod, new Guid("D272AC0B-4AF9-40FC-BB1D-44D6BFA8E674"), null, null);
            ControlValveFailure_UpstreamTemperatureSource = new ProcessEnum<ProcessDataSource>(this, DataModel.ControlValveFailure_UpstreamTemperatureSource, new Guid("0D12D730-19B5-4743-92E0-09C97C287533"), null, null);
            ControlValveFailure_UpstreamPressureSource = new ProcessEnum<ProcessDataSource>(this, DataModel.ControlValveFailure_UpstreamPressureSource, new Guid("A4669F3B-0F3C-4C84-B6F0-ED295AF34801"), null, null);
            Fire_CalculationMethod = new ProcessEnum<FireCalcMethod>(this, DataModel.Fire_CalculationMethod, new Guid("E88CA2C3-A1D2-4567-8A98-604C0F0CABAD"), null, null);
            Fire_IsAdequateDrainage = new ProcessBool(this, DataModel.Fire_IsAdequateDrainage, new Guid("29CAE1D8-4FCB-4638-A1B6-E8841B583F72"), null);
            Fire_InitialLatentHeatFraction = new ProcessFraction(this, DataModel.Fire_InitialLatentHeatFraction, new Guid("2F57F275-D155-4784-8727-5D86A8806566"), null);
            Fire_FinalLatentHeatFraction = new ProcessFraction(this, DataModel.Fire_FinalLatentHeatFraction, new Guid("3555DC3A-304A-4DED-8C3D-CB3A8A49C86F"), null);
            Fire_MaxAllowedWallTemperature = new ProcessTemperature(this, DataModel.Fire_MaxAllowedWallTemperature, new Guid("1B31F412-8EF3-4BEC-AD43-26F877CC5B08"), null);
            Fire_FluidLatentHeat = new ProcessSpecificEnergy(this, DataModel.Fire_FluidLatentHeat, new Guid("F3F55AD7-2F97-45A8-9F4E-B402730ECFE1"), null);
            Fire_CalculateLatentHeat = new ProcessBool(this, DataModel.Fire_CalculateLatentHeat, new Guid("6646C1B6-2614-438B-A675-A99459203C0E"), null);
            Fire_IncludeSensibleHeat = new ProcessBool(this, DataModel.Fire_IncludeSensibleHeat, new Guid("A8E9B1AA-EE40-4244-93CB-D12F9F53928F"), null);
            Fire_GasCorrectionFactor = new ProcessDouble(this, DataModel.Fire_GasCorrectionFactor, new Guid("FD6053C1-A4C0-4161-A626-565D401593AC"), null);
            Fire_UseIdealGasAssumption = new ProcessBool(this, DataModel.Fire_UseIdealGasAssumption, new Guid("FC9B08DF-DE68-4BCA-8A76-7C2146B01F9A"), null);
            Fire_WettedAreaExponent = new ProcessDouble(this, DataModel.Fire_WettedAreaExponent, new Guid("321D815E-F188-4A3C-B1F3-0B61CBC6B9C5"), null);
            Fire_CalculateDisengagement = new ProcessBool(this, DataModel.Fire_CalculateDisengagement, new Guid("8E9B0526-C298-4CF9-B9BD-1E3A0CF4ABBF"), null);
            Fire_VesselModel = new ProcessEnum<DisengagementVesselFlowModel>(this, DataModel.Fire_VesselModel, new Guid("E87E4F51-5ACA-4809-9183-C05A5D2E09D3"), null, null);
            Fire_DisengagementRegime = new ProcessEnum<DisengagementRegime>(this, DataModel.Fire_DisengagementRegime, new Guid("9C68DCC7-42C0-41EF-83EF-A8522D0A8C32"), null, null);
            Fire_C0ChurnTurbulent = new ProcessDouble(this, DataModel.Fire_C0ChurnTurbulent, new Guid("4AB096C2-E548-454C-A6CC-58F22DB2F9CB"), null);
            Fire_C0Bubbly = new ProcessDouble(this, DataModel.Fire_C0Bubbly, new Guid("FCEF3683-7037-48CD-8891-B6561DAAA54C"), null);
            Fire_HeatOfVaporizationAtSet = new ProcessSpecificEnergy(this, DataModel.Fire_HeatOfVaporizationAtSet, new Guid("61979647-4CF9-4841-B225-9494C0C236F5"), null);
            Fire_SelectedReliefSource = new ProcessEnum<ProcessDataSource>(this, DataModel.Fire_SelectedReliefSource, new Guid("99647CC8-9262-4679-8974-A9D1E0CEBAAB"), null, null);
            TrivialCalculation_ForceCreateObject = new ProcessBool(this, DataModel.TrivialCalculation_ForceCreateObject, new Guid("CD9A721E-5ABC-45A6-B8B0-56F54A2929A5"), null);
            FireFlashManager_NumberOfFlashes = new ProcessInt(this, DataModel.FireFlashManager_NumberOfFlashes, new Guid("ABA84D63-E306-4572-9220-5E0148D43258"), null);
            FireFlashManager_VaryWettedSurfaceArea = new ProcessBool(this, DataModel.FireFlashManager_VaryWettedSurfaceArea, new Guid("37C750D8-C0FC-4C23-8CE5-DA1D1F6D3837"), null);
            FireFlashManager_UserPercentVapor = new ProcessFraction(this, DataModel.FireFlashManager_UserPercentVapor, new Guid("F6DC1FD2-FCC4-403C-A416-D0EE5751CD6F"), null);
            FireFlashManager_UserHeatInput = new ProcessPower(this, DataModel.FireFlashManager_UserHeatInput, new Guid("EBC0F2D4-B37A-4951-9B66-B8AF057E232D"), null);
            FireFlashManager_FlashType = new ProcessEnum<SemiDynFlashType>(this, DataModel.FireFlashManager_FlashType, new Guid("4B155D02-EB24-4AFE-BA53-CDA32E5BE95C"), null, null);
            FireFlashManager_MaxTemperature = new ProcessTemperature(this, DataModel.FireFlashManager_MaxTemperature, new Guid("FEB3B73D-9F57-4DC2-83AB-C9C4901D1F0A"), null);
            FireFlashManager_TemperatureChange = new ProcessTemperatureDifference(this, DataModel.FireFlashManager_TemperatureChange, new Guid("603F9907-3A4F-4FF7-AA64-1524FD278BFA"), null);
            ReliefDeviceConfiguration_ConfigurationType = new ProcessEnum<ReliefDeviceConfigurationType>(this, DataModel.ReliefDeviceConfiguration_ConfigurationType, new Guid("A7DDFF45-B6E8-49B8-B805-62C9CCD9AE6E"), null, null);
            ReliefDeviceConfiguration_UseApiArrangement = new ProcessBool(this, DataModel.ReliefDeviceConfiguration_UseApiArrangement, new Guid("62B70184-D038-4B0E-BCF7-A1B7A189B119"), null);
            ReliefScenario_OrificeCalculationMethod = new ProcessEnum<OrificeSizingMethod>(this, DataModel.ReliefScenario_OrificeCalculationMethod, new Guid("7D1FB137-BDD5-4A62-A2F4-A37342B4692A"), null, null);
            ReliefScenario_LineSizingCalculationMethod = new ProcessEnum<LineSizingMethod>(this, DataModel.ReliefScenario_LineSizingCalculationMethod, new Guid("D69000C3-C573-4137-AA0F-87643C38694D"), null, null);
            StorageTank_CalcCode = new ProcessEnum<StorageTankCalcCode>(this, DataModel.StorageTank_CalcCode, new Guid("6CB2311B-240B-402A-98BF-A8A24A8EB524"), null, null);
            StorageTank_Option100 = new ProcessBool(this, DataModel.StorageTank_Option100, new Guid("C870DF47-CCED-49E2-B9DE-45A628CA11BD"), null);
            StorageTank_TankType = new ProcessEnum<VesselTypeEnum>(this, DataModel.StorageTank_TankType, new Guid("426CA158-0140-414F-A9B7-7ECB64F036FE"), null, null);
            StorageTank_DesignPressure = new ProcessPressure(this, DataModel.StorageTank_DesignPressure, new Guid("C750B769-0BBF-42FD-B97B-64FD4CEA0230"), null);
            StorageTank_DesignVacuum = new ProcessPressure(this, DataModel.StorageTank_DesignVacuum, new Guid("EBEEE10B-CCCA-4EF8-9F70-93A1A9E5673B"), null);
            StorageTank_F = new ProcessDouble(this, DataModel.StorageTank_F, new Guid("DEE6BA1B-9091-4569-98E1-4F925263E059"), null);
            StorageTank_FDataSource = new ProcessEnum<ProcessDataSource>(this, DataModel.StorageTank_FDataSource, new Guid("4D6FE457-C155-4C18-B05D-EA2BEC090F41"), null, null);
            StorageTank_InsulationThermalConductivity = new ProcessThermalConductivity(this, DataModel.StorageTank_InsulationThermalConductivity, new Guid("A057CB9D-7E1A-4B7B-88CF-9B32966D6A22"), null);
            StorageTank_FlameHeight = new ProcessDistance(this, DataModel.StorageTank_FlameHeight, new Guid("8DB618FD-5D97-43A1-9284-781F2B6046CF"), null);
            StorageTank_FluidLatentHeat = new ProcessSpecificEnergy(this, DataModel.StorageTank_FluidLatentHeat, new Guid("00056503-D087-488B-B3E2-697BEE0FC9B5"), null);
            StorageTank_NormalDeviceType = new ProcessEnum<StorageTankVentDevice>(this, DataModel.StorageTank_NormalDeviceType, new Guid("0502438D-E46C-40BA-AC3B-1FE90C77057C"), null, null);
            StorageTank_NormalDeviceSetPressure = new ProcessPressure(this, DataModel.StorageTank_NormalDeviceSetPressure, new Guid("F8C20C8C-83DC-4F8E-91B4-0A2E41A6CD00"), null);
            StorageTank_NormalDeviceSetVacuumPressure_Obsolete = new ProcessPressureDifference(this, DataModel.StorageTank_NormalDeviceSetVacuumPressure_Obsolete, new Guid("2702022E-55C1-4665-9DD1-BC73587C8A8F"), null);
            StorageTank_NormalDeviceSetVacuumPressure = new ProcessPressure(this, DataModel.StorageTank_NormalDeviceSetVacuumPressure, new Guid("8A3B0EB5-D027-45C8-AFCC-C7FD2AA5AE1B"), null);
            StorageTank_NormalDeviceGasType = new ProcessString(this, DataModel.StorageTank_NormalDeviceGasType, new Guid("98C790F3-EC00-4D7B-897B-A95B0A690A1B"), null);
            StorageTank_NormalVenting = new ProcessBool(this, DataModel.StorageTank_NormalVenting, new Guid("54CDFA52-4100-4C09-9B98-38B97C54DEF6"), null);
            StorageTank_EmergencyVenting = new ProcessBool(this, DataModel.StorageTank_EmergencyVenting, new Guid("87528290-8539-49AD-B0BE-E338FF11ED31"), null);
            StorageTank_EmergencyDeviceType = new ProcessEnum<StorageTankVentDevice>(this, DataModel.StorageTank_EmergencyDeviceType, new Guid("2C4DAB10-D559-47BC-A15E-B263A25D5F1D"), null, null);
            StorageTank_EmergencyDeviceSetPressure = new ProcessPressure(this, DataModel.StorageTank_EmergencyDeviceSetPressure, new Guid("39E34612-CD47-412D-8117-ED47E316EB06"), null);
            StorageTank_InitialTemperature = new ProcessTemperature(this, DataModel.StorageTank_InitialTemperature, new Guid("9F6611F4-B1D4-44AD-820E-E1226033DDE0"), null);
            StorageTank_FinalTemperature = new ProcessTemperature(this, DataModel.StorageTank_FinalTemperature, new Guid("89ABBF4F-B918-43EA-8DE0-88BEA39FB33A"), null);
            StorageTank_VaporSpaceMolecularWeight = new ProcessMolarMass(this, DataModel.StorageTank_VaporSpaceMolecularWeight, new Guid("A010EEEB-1C02-4F39-8E6C-955ADB0FE9F1"), null);
            StorageTank_Latitude = new ProcessEnum<LatitudeEnum>(this, DataModel.StorageTank_Latitude, new Guid("A134C8AF-553D-46A3-9149-06B22517AA7E"), null, null);
            StorageTank_InsulationRatio = new ProcessFraction(this, DataModel.StorageTank_InsulationRatio, new Guid("582BAE55-4DA1-47CD-82B9-167E612D8B9B"), null);
            StorageTank_RelativeVaporPressure = new ProcessEnum<RelVapPressEnum>(this, DataModel.StorageTank_RelativeVaporPressure, new Guid("1F6B1832-45F5-43DA-9592-37A4FD0AA42A"), null, null);
            StorageTank_EvaporationRate = new ProcessStandardVolumeFlow(this, DataModel.StorageTank_EvaporationRate, new Guid("A66945CA-CE75-47D8-84E5-8D4D1F33FE45"), null);
            StorageTank_InsulationThermalConductivityToFire = new ProcessThermalConductivity(this, DataModel.StorageTank_InsulationThermalConductivityToFire, new Guid("C2216FAE-4536-4326-824C-5CF1EFCCCE7F"), null);
            StorageTank_NormalMethod = new ProcessEnum<TankNormalAPIEditionEnum>(this, DataModel.StorageTank_NormalMethod, new Guid("0328BCF4-A408-404F-A725-046788CC994A"), null, null);
            StorageTank_IsVolatileLiquid = new ProcessBool(this, DataModel.StorageTank_IsVolatileLiquid, new Guid("B9121581-7466-4E60-BABD-4F95D8C6C827"), null);
            StorageTank_AreaFractionNotContained = new ProcessFraction(this, DataModel.StorageTank_AreaFractionNotContained, new Guid("7E7F3241-61AA-4FAB-82A5-F25307A98CB1"), null);
            VesselExposedToFire_IsActive = new ProcessBool(this, DataModel.VesselExposedToFire_IsActive, new Guid("C6CC6F68-B53A-44EC-8A7D-5403FCBE9A1F"), null);
            VesselExposedToFire_CalculateArea = new ProcessBool(this, DataModel.VesselExposedToFire_CalculateArea, new Guid("81475E63-6F83-45DD-8500-5AAC71F85753"), null);
            VesselExposedToFire_VesselType = new ProcessEnum<VesselTypeEnum>(this, DataModel.VesselExposedToFire_VesselType, new Guid("136C86F2-AE1E-4021-A84F-438B405FBFD7"), null, null);
            VesselExposedToFire_Elevation = new ProcessDisplacement(this, DataModel.VesselExposedToFire_Elevation, new Guid("AC816DBC-9330-4F6E-983A-241AE441AD9C"), null);
            VesselExposedToFire_MaxFlameHeight = new ProcessDistance(this, DataModel.VesselExposedToFire_MaxFlameHeight, new Guid("A3180C02-7D82-43B7-A245-D29A79B3525A"), null);
            VesselExposedToFire_AdditionalAreaFraction = new ProcessFraction(this, DataModel.VesselExposedToFire_AdditionalAreaFraction, new Guid("7D4AD62E-2A78-48F2-B1AF-50FCDC7A405A"), null);
            VesselExposedToFire_F = new ProcessDouble(this, DataModel.VesselExposedToFire_F, new Guid("A83D3456-DD54-4104-8381-AA2EB39F9BA2"), null);
            VesselExposedToFire_FDataSource = new ProcessEnum<ProcessDataSource>(this, DataModel.VesselExposedToFire_FDataSource, new Guid("41EE4928-FAFD-47D6-A596-33B3EE041DAC"), null, null);
            VesselExposedToFire_InsulationThermalConductivity = new ProcessThermalConductivity(this, DataModel.VesselExposedToFire_InsulationThermalConductivity, new Guid("9CCCFFC2-BF71-4051-B0C7-382EEFBC4969"), null);
            VesselExposedToFire_TopHeadType = new ProcessEnum<HeadType>(this, DataModel.VesselExposedToFire_TopHeadType, new Guid("F0FE5DB8-98D2-4870-BE5D-43AC311C6FEA"), null, null);
            VesselExposedToFire_BottomHeadType = new ProcessEnum<HeadType>(this, DataModel.VesselExposedToFire_BottomHeadType, new Guid("995336C3-97D0-46C5-B0A2-DB177ADDCFFA"), null, null);
            Custom_OutletPipe_EquivalentLength = new ProcessDistance(this, DataModel.Custom_OutletPipe_EquivalentLength, new Guid("25A35932-44DC-4282-B071-5EE0F8B6B67F"), null);
            Custom_OutletPipe_Roughness = new ProcessDistance(this, DataModel.Custom_OutletPipe_Roughness, new Guid("D21D60C9-B2AC-412E-9108-0A2FC50C937D"), null);
        }

        /// <summary>
        /// Creates the persisted data model slots that a project saved at storedVersion does not
        /// yet have. Passing -1 creates every slot, which is how new projects are built. Recall
        /// passes the stored revision, so slots that already exist, and the values in them, are
        /// left alone. This must run before BoilerplateInitialize, because that method wraps each
        /// DataModel slot in a process variable. It also runs before any Specify call in
        /// ApplyDefaultDefaults. Each "&lt; N" block mirrors the block with the same threshold in
        /// ApplyDefaultDefaults.
        /// </summary>
        private void BoilerplateDataModelFixUp( int storedVersion ) {
            // These are the slots present since before revision 1.
            // CaseConfiguration_AmbientPressure, StorageTank_DesignVacuum and
            // StorageTank_NormalDeviceSetVacuumPressure are not created here. They come from the
            // "< 8" block, which a new project also reaches because -1 < 8.
            if (storedVersion < 0) {
                DataModel.CaseConfiguration_ConventionalMaxAllowedBackpressureFraction = new AcsSeProcessQuantity(AdbTop);
                DataModel.CaseConfiguration_BalancedBellowsMaxAllowedBackpressureFraction = new AcsSeProcessQuantity(AdbTop);
                DataModel.CaseConfiguration_PilotOperatedMaxAllowedBackpressureFraction = new AcsSeProcessQuantity(AdbTop);
                DataModel.CaseConfiguration_PsvStabilityWarningDisplayed = new AcsSeProcessBool(AdbTop);
                DataModel.CaseConfiguration_PsvStabilityRatedFlowFraction = new AcsSeProcessQuantity(AdbTop);
                DataModel.CaseConfiguration_SingleValveOverpressureFraction = new AcsSeProcessQuantity(AdbTop);
                DataModel.CaseConfiguration_MultiValveOverpressureFraction = new AcsSeProcessQuantity(AdbTop);
                DataModel.CaseConfiguration_FireOverpressureFraction = new AcsSeProcessQuantity(AdbTop);
                DataModel.CaseConfiguration_NonCalcReliefTemperatureSource = new AcsSeProcessInt(AdbTop);
                DataModel.CaseConfiguration_BuiltUpBackpressureSource = new AcsSeProcessInt(AdbTop);
                DataModel.CaseConfiguration_DefaultBuiltUpBackpressureFractionOfSet = new AcsSeProcessQuantity(AdbTop);
                DataModel.CaseConfiguration_CpCvSelection = new AcsSeProcessInt(AdbTop);
                DataModel.ReliefOrifice_Source = new AcsSeProcessInt( AdbTop );
                DataModel.DischargeLocation_ConstantSuperimposedBackpressure = new AcsSeProcessPressure( AdbTop );
                DataModel.DischargeLocation_Notes = new AcsSeProcessString(AdbTop);
                DataModel.LineRating_InletMaxPressureDrop = new AcsSeProcessQuantity(AdbTop);
                DataModel.LineRating_InletMaxPressureDropFraction = new AcsSeProcessQuantity(AdbTop);
                DataModel.LineRating_OutletMaxPressureDrop = new AcsSeProcessQuantity(AdbTop);
                DataModel.HomogeneousLineRating_InletPressureDrop = new AcsSeProcessQuantity(AdbTop);
                DataModel.HomogeneousLineRating_OutletPressureDrop = new AcsSeProcessQuantity(AdbTop);
                DataModel.OmegaMethodLineRating_InletK = new AcsSeProcessDouble(AdbTop);
                DataModel.OmegaMethodLineRating_InletKEntrance = new AcsSeProcessDouble(AdbTop);
                DataModel.SinglePhaseLineRating_InletPressureDrop = new AcsSeProcessQuantity(AdbTop);
                DataModel.SinglePhaseLineRating_OutletPressureDrop = new AcsSeProcessQuantity(AdbTop);
                DataModel.SinglePhaseLineRating_ExitVelocityLimit = new AcsSeProcessQuantity(AdbTop);
                DataModel.SinglePhaseLineRating_AverageVelocityLimit = new AcsSeProcessQuantity(AdbTop);
                DataModel.SinglePhaseLineRating_CriticalVelocity = new AcsSeProcessQuantity(AdbTop);
                DataModel.RigorousLineRating_NumberOfCells = new AcsSeProcessInt(AdbTop);
                DataModel.RigorousLineRating_RequiredAccuracy = new AcsSeProcessDouble(AdbTop);
                DataModel.PrdConstraintsDefinition_FlowFraction = new AcsSeProcessQuantity(AdbTop);
                DataModel.PrdConstraintsDefinition_UseCustomOverpressure = new AcsSeProcessBool(AdbTop);
                DataModel.PrdConstraintsDefinition_SuperimposedVariableBackpressure = new AcsSeProcessQuantity(AdbTop);
                DataModel.PrdConstraintsDefinition_BuiltUpBackpressure = new AcsSeProcessQuantity(AdbTop);
                DataModel.PrdConstraintsDefinition_UseCaseConfigBuiltUpBackpressure = new AcsSeProcessBool(AdbTop);
                DataModel.PipeLineConstraintsDefinition_LineRatingFlowSpec = new AcsSeProcessInt(AdbTop);
                DataModel.OrificeSizing_CapacityUncertaintyFactor = new AcsSeProcessQuantity(AdbTop);
                DataModel.OrificeSizing_NoiseDistance = new AcsSeProcessQuantity(AdbTop);
                DataModel.KrMethodOrificeSizing_PressureDropCalculationType = new AcsSeProcessInt( AdbTop );
                DataModel.KrMethodOrificeSizing_LOverD = new AcsSeProcessQuantity(AdbTop);
                DataModel.KrMethodOrificeSizing_KrSource = new AcsSeProcessInt(AdbTop);
                DataModel.PsvOrificeSizing_C = new AcsSeProcessDouble(AdbTop);
                DataModel.PsvOrificeSizing_UserKv = new AcsSeProcessDouble(AdbTop);
                DataModel.PsvOrificeSizing_Kd = new AcsSeProcessDouble(AdbTop);
                DataModel.PsvOrificeSizing_KdSource = new AcsSeProcessInt(AdbTop);
                DataModel.PsvOrificeSizing_Kb = new AcsSeProcessDouble(AdbTop);
                DataModel.PsvOrificeSizing_KbSource = new AcsSeProcessInt(AdbTop);
                DataModel.PsvOrificeSizing_Kw = new AcsSeProcessDouble(AdbTop);
                DataModel.PsvOrificeSizing_KwSource = new AcsSeProcessInt(AdbTop);
                DataModel.PsvOrificeSizing_Ksh = new AcsSeProcessDouble(AdbTop);
                DataModel.PsvOrificeSizing_KshSource = new AcsSeProcessInt(AdbTop);
                DataModel.PsvOrificeSizing_UpstreamPressure = new AcsSeProcessPressure(AdbTop);
                DataModel.PsvOrificeSizing_BackpressureLimitFractionOfSetPressure = new AcsSeProcessQuantity(AdbTop);
                DataModel.PsvOrificeSizing_BackpressureLimitFractionSource = new AcsSeProcessInt(AdbTop);
                DataModel.PipeDiameter_Schedule = new AcsSeProcessString(AdbTop);
                DataModel.PipeFittingTemplate_DefaultPressureDropCalculationType = new AcsSeProcessInt( AdbTop );
                DataModel.PipeElement_FlowMultiplier = new AcsSeProcessDouble(AdbTop);
                DataModel.PipeSegment_ActualLength = new AcsSeProcessQuantity(AdbTop);
                DataModel.PipeSegment_Roughness = new AcsSeProcessQuantity(AdbTop);
                DataModel.PipeSegment_RoughnessSource = new AcsSeProcessInt(AdbTop);
                DataModel.PipeSegment_ElevationChange = new AcsSeProcessQuantity(AdbTop);
                DataModel.PipeFitting_Quantity = new AcsSeProcessInt(AdbTop);
                DataModel.Swage_Angle = new AcsSeProcessQuantity(AdbTop);
                DataModel.Tee_FlowDirection = new AcsSeProcessInt(AdbTop);
                DataModel.PipeMaterial_Roughness = new AcsSeProcessQuantity(AdbTop);
                DataModel.Pipe_DefineFromElements = new AcsSeProcessBool(AdbTop);
                DataModel.Pipe_ActualLength = new AcsSeProcessQuantity(AdbTop);
                DataModel.Pipe_ElevationChange = new AcsSeProcessQuantity(AdbTop);
                DataModel.Pipe_EquivalentLength = new AcsSeProcessQuantity(AdbTop);
                DataModel.Pipe_Roughness = new AcsSeProcessQuantity(AdbTop);
                DataModel.Pipe_RoughnessSource = new AcsSeProcessInt(AdbTop);
                DataModel.PressureProtectionRequirement_DesignTemperatureSource = new AcsSeProcessInt(AdbTop);
                DataModel.PressureProtectionRequirement_DesignPressureSource = new AcsSeProcessInt(AdbTop);
                DataModel.PressureProtectionRequirement_OperatingTemperatureSource = new AcsSeProcessInt(AdbTop);
                DataModel.PressureProtectionRequirement_OperatingPressureSource = new AcsSeProcessInt(AdbTop);
                DataModel.ReliefDescription_EmergencyType = new AcsSeProcessInt(AdbTop);
                DataModel.ReliefDescription_ReliefLoadCalculationType = new AcsSeProcessInt(AdbTop);
                DataModel.ReliefDescription_Erosive = new AcsSeProcessBool(AdbTop);
                DataModel.ReliefDescription_Corrosive = new AcsSeProcessBool(AdbTop);
                DataModel.ReliefDescription_Toxic = new AcsSeProcessBool(AdbTop);
                DataModel.ReliefDevice_SetPressureFromDesignPressure = new AcsSeProcessBool(AdbTop);
                DataModel.ReliefDevice_VaporKd = new AcsSeProcessDouble(AdbTop);
                DataModel.ReliefDevice_LiquidKd = new AcsSeProcessDouble(AdbTop);
                DataModel.ReliefDevice_MixedKd = new AcsSeProcessDouble(AdbTop);
                DataModel.ReliefDevice_IsAbstract = new AcsSeProcessBool(AdbTop);
                DataModel.PressureSafetyValve_PsvType = new AcsSeProcessInt(AdbTop);
                DataModel.PressureSafetyValve_ValveMaterial = new AcsSeProcessInt(AdbTop);
                DataModel.PressureSafetyValve_Kc = new AcsSeProcessDouble(AdbTop);
                DataModel.PressureSafetyValve_UpstreamRuptureDisk = new AcsSeProcessBool(AdbTop);
                DataModel.RuptureDisk_DiskType = new AcsSeProcessInt(AdbTop);
                DataModel.RuptureDisk_BodyMaterial = new AcsSeProcessInt(AdbTop);
                DataModel.RuptureDisk_PositiveDesignPressureRange = new AcsSeProcessQuantity(AdbTop);
                DataModel.RuptureDisk_PositiveDesignPressurePercentage = new AcsSeProcessQuantity(AdbTop);
                DataModel.RuptureDisk_PositiveDesignPressureDataSource = new AcsSeProcessInt(AdbTop);
                DataModel.RuptureDisk_NegativeDesignPressureDataSource = new AcsSeProcessInt(AdbTop);
                DataModel.RuptureDisk_NegativeDesignPressureRange = new AcsSeProcessQuantity(AdbTop);
                DataModel.RuptureDisk_NegativeDesignPressurePercentage = new AcsSeProcessQuantity(AdbTop);
                DataModel.RuptureDisk_BurstTolerance = new AcsSeProcessQuantity(AdbTop);
                DataModel.RuptureDisk_BurstTolerancePercentage = new AcsSeProcessQuantity(AdbTop);
                DataModel.RuptureDisk_BurstToleranceDataSource = new AcsSeProcessInt(AdbTop);
                DataModel.RuptureDisk_OperatingRatio = new AcsSeProcessQuantity(AdbTop);
                DataModel.RuptureDisk_MaxBurstPressure = new AcsSeProcessPressure(AdbTop);
                DataModel.RuptureDisk_MaxMarkedPressure = new AcsSeProcessPressure(AdbTop);
                DataModel.RuptureDisk_SpecifiedBurstPressure = new AcsSeProcessPressure(AdbTop);
                DataModel.RuptureDisk_MinBurstPressure = new AcsSeProcessPressure(AdbTop);
                DataModel.RuptureDisk_MinMarkedBurstPressure = new AcsSeProcessPressure(AdbTop);
                DataModel.RuptureDisk_NormalMaxOperatingPressure = new AcsSeProcessPressure(AdbTop);
                DataModel.RuptureDisk_LOverD = new AcsSeProcessDouble(AdbTop);
                DataModel.RuptureDisk_KrVapor = new AcsSeProcessDouble(AdbTop);
                DataModel.RuptureDisk_KrMixed = new AcsSeProcessDouble(AdbTop);
                DataModel.RuptureDisk_KrLiquid = new AcsSeProcessDouble(AdbTop);
                DataModel.ReliefLoad_MassFlowSource = new AcsSeProcessInt(AdbTop);
                DataModel.ReliefLoad_ReliefTemperatureSource = new AcsSeProcessInt(AdbTop);
                DataModel.FanFailure_FlowFraction = new AcsSeProcessQuantity(AdbTop);
                DataModel.RefluxFailure_SafetyMultiplier = new AcsSeProcessQuantity(AdbTop);
                DataModel.ThermalExpansion_B = new AcsSeProcessQuantity(AdbTop);
                DataModel.TubeRupture_TubeToShell = new AcsSeProcessBool(AdbTop);
                DataModel.TubeRupture_OperatingPressureSource = new AcsSeProcessInt(AdbTop);
                DataModel.TubeRupture_OperatingTemperatureSource = new AcsSeProcessInt(AdbTop);
                DataModel.TubeRupture_FlowCoefficientToShell = new AcsSeProcessDouble(AdbTop);
                DataModel.TubeRupture_FlowCoefficientToTube = new AcsSeProcessDouble(AdbTop);
                DataModel.ControlValveFailure_DesignFlowRate = new AcsSeProcessQuantity(AdbTop);
                DataModel.ControlValveFailure_Ratio = new AcsSeProcessQuantity(AdbTop);
                DataModel.ControlValveFailure_Kv = new AcsSeProcessDouble(AdbTop);
                DataModel.ControlValveFailure_Cv = new AcsSeProcessDouble(AdbTop);
                DataModel.ControlValveFailure_CvDataSource = new AcsSeProcessInt(AdbTop);
                DataModel.ControlValveFailure_Cg = new AcsSeProcessDouble(AdbTop);
                DataModel.ControlValveFailure_C1 = new AcsSeProcessDouble(AdbTop);
                DataModel.ControlValveFailure_Km = new AcsSeProcessDouble(AdbTop);
                DataModel.ControlValveFailure_Fp = new AcsSeProcessDouble(AdbTop);
                DataModel.ControlValveFailure_Xt = new AcsSeProcessDouble(AdbTop);
                DataModel.ControlValveFailure_Kc = new AcsSeProcessDouble(AdbTop);
                DataModel.ControlValveFailure_AllowablePressureDelta = new AcsSeProcessQuantity(AdbTop);
                DataModel.ControlValveFailure_VaporEqnIsDominant = new AcsSeProcessBool(AdbTop);
                DataModel.ControlValveFailure_ValveMaker = new AcsSeProcessInt(AdbTop);
                DataModel.ControlValveFailure_ValveTypeValue = new AcsSeProcessInt(AdbTop);
                DataModel.ControlValveFailure_OpenFraction = new AcsSeProcessQuantity(AdbTop);
                DataModel.ControlValveFailure_ValveTypeOpening = new AcsSeProcessDouble(AdbTop);
                DataModel.ControlValveFailure_FcpFac = new AcsSeProcessDouble(AdbTop);
                DataModel.ControlValveFailure_ModelLiquidValveChoking = new AcsSeProcessBool(AdbTop);
                DataModel.ControlValveFailure_DoRigorousSizing = new AcsSeProcessBool(AdbTop);
                DataModel.ControlValveFailure_DoRigorousCpCv = new AcsSeProcessBool(AdbTop);
                DataModel.ControlValveFailure_MassFlowCalculationMethod = new AcsSeProcessInt(AdbTop);
                DataModel.ControlValveFailure_UpstreamTemperatureSource = new AcsSeProcessInt(AdbTop);
                DataModel.ControlValveFailure_UpstreamPressureSource = new AcsSeProcessInt(AdbTop);
                DataModel.Fire_CalculationMethod = new AcsSeProcessInt(AdbTop);
                DataModel.Fire_IsAdequateDrainage = new AcsSeProcessBool(AdbTop);
                DataModel.Fire_InitialLatentHeatFraction = new AcsSeProcessQuantity(AdbTop);
                DataModel.Fire_FinalLatentHeatFraction = new AcsSeProcessQuantity(AdbTop);
                DataModel.Fire_MaxAllowedWallTemperature = new AcsSeProcessQuantity(AdbTop);
                DataModel.Fire_FluidLatentHeat = new AcsSeProcessQuantity(AdbTop);
                DataModel.Fire_CalculateLatentHeat = new AcsSeProcessBool(AdbTop);
                DataModel.Fire_IncludeSensibleHeat = new AcsSeProcessBool(AdbTop);
                DataModel.Fire_GasCorrectionFactor = new AcsSeProcessDouble(AdbTop);
                DataModel.Fire_UseIdealGasAssumption = new AcsSeProcessBool(AdbTop);
                DataModel.FireFlashManager_NumberOfFlashes = new AcsSeProcessInt(AdbTop);
                DataModel.FireFlashManager_VaryWettedSurfaceArea = new AcsSeProcessBool(AdbTop);
                DataModel.FireFlashManager_UserPercentVapor = new AcsSeProcessQuantity(AdbTop);
                DataModel.FireFlashManager_UserHeatInput = new AcsSeProcessQuantity(AdbTop);
                DataModel.FireFlashManager_FlashType = new AcsSeProcessInt(AdbTop);
                DataModel.FireFlashManager_TemperatureChange = new AcsSeProcessQuantity(AdbTop);
                DataModel.ReliefDeviceConfiguration_UseApiArrangement = new AcsSeProcessBool(AdbTop);
                DataModel.ReliefScenario_OrificeCalculationMethod = new AcsSeProcessInt(AdbTop);
                DataModel.ReliefScenario_LineSizingCalculationMethod = new AcsSeProcessInt(AdbTop);
                DataModel.StorageTank_CalcCode = new AcsSeProcessInt(AdbTop);
                DataModel.StorageTank_Option100 = new AcsSeProcessBool(AdbTop);
                DataModel.StorageTank_TankType = new AcsSeProcessInt(AdbTop);
                DataModel.StorageTank_DesignPressure = new AcsSeProcessPressure(AdbTop);
                DataModel.StorageTank_F = new AcsSeProcessDouble(AdbTop);
                DataModel.StorageTank_FDataSource = new AcsSeProcessInt(AdbTop);
                DataModel.StorageTank_InsulationThermalConductivity = new AcsSeProcessQuantity(AdbTop);
                DataModel.StorageTank_FlameHeight = new AcsSeProcessQuantity(AdbTop);
                DataModel.StorageTank_FluidLatentHeat = new AcsSeProcessQuantity(AdbTop);
                DataModel.StorageTank_NormalDeviceType = new AcsSeProcessInt(AdbTop);
                DataModel.StorageTank_NormalDeviceSetPressure = new AcsSeProcessPressure(AdbTop);
                // This slot is still created and wrapped so that projects which stored it keep
                // loading. The pressure-typed replacement is added in the "< 8" block.
                DataModel.StorageTank_NormalDeviceSetVacuumPressure_Obsolete = new AcsSeProcessQuantity(AdbTop);
                DataModel.StorageTank_NormalDeviceGasType = new AcsSeProcessString(AdbTop);
                DataModel.StorageTank_NormalVenting = new AcsSeProcessBool(AdbTop);
                DataModel.StorageTank_EmergencyVenting = new AcsSeProcessBool(AdbTop);
                DataModel.StorageTank_EmergencyDeviceType = new AcsSeProcessInt(AdbTop);
                DataModel.StorageTank_EmergencyDeviceSetPressure = new AcsSeProcessPressure(AdbTop);
                DataModel.StorageTank_InitialTemperature = new AcsSeProcessQuantity(AdbTop);
                DataModel.StorageTank_FinalTemperature = new AcsSeProcessQuantity(AdbTop);
                DataModel.StorageTank_VaporSpaceMolecularWeight = new AcsSeProcessQuantity(AdbTop);
                DataModel.StorageTank_Latitude = new AcsSeProcessInt(AdbTop);
                DataModel.StorageTank_InsulationRatio = new AcsSeProcessQuantity(AdbTop);
                DataModel.StorageTank_RelativeVaporPressure = new AcsSeProcessInt(AdbTop);
                DataModel.StorageTank_EvaporationRate = new AcsSeProcessQuantity(AdbTop);
                DataModel.StorageTank_InsulationThermalConductivityToFire = new AcsSeProcessQuantity(AdbTop);
                DataModel.StorageTank_NormalMethod = new AcsSeProcessInt(AdbTop);
                DataModel.StorageTank_IsVolatileLiquid = new AcsSeProcessBool(AdbTop);
                DataModel.StorageTank_AreaFractionNotContained = new AcsSeProcessQuantity(AdbTop);
                DataModel.VesselExposedToFire_IsActive = new AcsSeProcessBool(AdbTop);
                DataModel.VesselExposedToFire_CalculateArea = new AcsSeProcessBool(AdbTop);
                DataModel.VesselExposedToFire_VesselType = new AcsSeProcessInt(AdbTop);
                DataModel.VesselExposedToFire_Elevation = new AcsSeProcessQuantity(AdbTop);
                DataModel.VesselExposedToFire_MaxFlameHeight = new AcsSeProcessQuantity(AdbTop);
                DataModel.VesselExposedToFire_AdditionalAreaFraction = new AcsSeProcessQuantity(AdbTop);
                DataModel.VesselExposedToFire_F = new AcsSeProcessDouble(AdbTop);
                DataModel.VesselExposedToFire_FDataSource = new AcsSeProcessInt(AdbTop);
                DataModel.VesselExposedToFire_InsulationThermalConductivity = new AcsSeProcessQuantity(AdbTop);
                DataModel.VesselExposedToFire_TopHeadType = new AcsSeProcessInt(AdbTop);
                DataModel.VesselExposedToFire_BottomHeadType = new AcsSeProcessInt(AdbTop);
                DataModel.Custom_OutletPipe_EquivalentLength = new AcsSeProcessQuantity(AdbTop);
                DataModel.Custom_OutletPipe_Roughness = new AcsSeProcessQuantity(AdbTop);
            }
            // Each block below creates exactly the slots whose defaults are set in the block with
            // the same threshold in ApplyDefaultDefaults. Keep the two methods in step when adding
            // a revision.
            if (storedVersion < 1) {
                DataModel.ReliefDeviceConfiguration_ConfigurationType = new AcsSeProcessInt(AdbTop);
            }
            if (storedVersion < 2) {
                DataModel.RigorousLineRating_ExitVelocityLimit = new AcsSeProcessQuantity(AdbTop);
                DataModel.RigorousLineRating_PressureDropCorrelationLevel = new AcsSeProcessInt(AdbTop);
                DataModel.RigorousLineRating_PressureDropCorrelationInclined = new AcsSeProcessInt(AdbTop);
                DataModel.RigorousLineRating_PressureDropCorrelationVertical = new AcsSeProcessInt(AdbTop);
                DataModel.RigorousLineRating_AccelerationPressureDropMethod = new AcsSeProcessInt(AdbTop);
                DataModel.RigorousLineRating_StaticHeadMethod = new AcsSeProcessInt(AdbTop);
                DataModel.RigorousLineRating_FrictionFactorMethod = new AcsSeProcessInt(AdbTop);
                DataModel.RigorousLineRating_SwageMethod = new AcsSeProcessInt(AdbTop);
                DataModel.RigorousLineRating_SwageTransitionFactor = new AcsSeProcessQuantity(AdbTop);
                DataModel.RigorousLineRating_TeeMethod = new AcsSeProcessInt(AdbTop);
                DataModel.RigorousLineRating_TeeExtrapolationMethod = new AcsSeProcessInt(AdbTop);
                DataModel.RigorousLineRating_TeeMillerAreaLimited = new AcsSeProcessBool(AdbTop);
                DataModel.RigorousLineRating_TeePartialBodyAreaOnFlow = new AcsSeProcessBool(AdbTop);
                DataModel.RigorousLineRating_TeeSwageMethod = new AcsSeProcessInt(AdbTop);
                DataModel.RigorousLineRating_TeeSwageTransitionFactor = new AcsSeProcessQuantity(AdbTop);
            }

            if ( storedVersion < 3 ) {
                DataModel.FireFlashManager_MaxTemperature = new AcsSeProcessQuantity( AdbTop );
            }

            if (storedVersion < 4) {
                DataModel.PsvOrificeSizing_Kp = new AcsSeProcessDouble( AdbTop );
                DataModel.PsvOrificeSizing_KpSource = new AcsSeProcessInt( AdbTop );
                DataModel.PressureSafetyValve_IsRestrictedLift = new AcsSeProcessBool( AdbTop );
                DataModel.PressureSafetyValve_LiftRestriction = new AcsSeProcessQuantity( AdbTop );
                DataModel.Fire_WettedAreaExponent = new AcsSeProcessDouble( AdbTop );
            }
            if ( storedVersion < 5 ) {
                DataModel.CaseConfiguration_Api526Edition = new AcsSeProcessInt(AdbTop);
                DataModel.CaseConfiguration_IncludeLightweightFlanges = new AcsSeProcessBool(AdbTop);
            }

            if (storedVersion < 6) {
                DataModel.ThermalExpansion_BSource = new AcsSeProcessInt(AdbTop);
                DataModel.ThermalExpansion_CoefficientMethod = new AcsSeProcessInt(AdbTop);
                DataModel.ThermalExpansion_Temperature1Source = new AcsSeProcessInt(AdbTop);
                DataModel.ThermalExpansion_Temperature2Source = new AcsSeProcessInt(AdbTop);
            }
            if (storedVersion < 7) {
                DataModel.TrivialCalculation_ForceCreateObject = new AcsSeProcessBool( AdbTop );
            }
            // Ambient pressure is created here rather than in the "< 0" block. New projects still
            // get it, because every block runs for -1. Its default is set in ApplyDefaultDefaults
            // in both the "< 0" and the "< 8" blocks.
            if ( storedVersion < 8 ) {
                DataModel.CaseConfiguration_AmbientPressure = new AcsSeProcessPressure(AdbTop);
                // StorageTank_DesignVacuum and StorageTank_NormalDeviceSetVacuumPressure are
                // pressure slots. The older StorageTank_NormalDeviceSetVacuumPressure_Obsolete is
                // a generic quantity slot and is still created in the "< 0" block. Neither of
                // these two new slots gets a value in ApplyDefaultDefaults, so they start
                // unspecified.
                DataModel.StorageTank_DesignVacuum = new AcsSeProcessPressure(AdbTop);
                DataModel.StorageTank_NormalDeviceSetVacuumPressure = new AcsSeProcessPressure(AdbTop);
            }
            if ( storedVersion < 9 ) {
                DataModel.PressureProtectionRequirement_DesignCode = new AcsSeProcessInt( AdbTop );
            }
            if ( storedVersion < 10 ) {
                DataModel.PipeFitting_Roughness = new AcsSeProcessQuantity(AdbTop);
                DataModel.PipeFitting_RoughnessSource = new AcsSeProcessInt(AdbTop);
                DataModel.Tee_Roughness = new AcsSeProcessQuantity(AdbTop);
                DataModel.Tee_RoughnessSource = new AcsSeProcessInt(AdbTop);
            }
            if ( storedVersion < 11 ) {
                DataModel.CaseConfiguration_StoreCompositionsForStepFireCalculations = new AcsSeProcessBool( AdbTop );
            }
            // Fire_HeatOfVaporizationAtSet has to exist before ApplyDefaultDefaults runs its "<
            // 12" block, which copies Fire_FluidLatentHeat into it.
            if ( storedVersion < 12 ) {
                DataModel.Fire_CalculateDisengagement = new AcsSeProcessBool(AdbTop);
                DataModel.Fire_VesselModel = new AcsSeProcessInt(AdbTop);
                DataModel.Fire_DisengagementRegime = new AcsSeProcessInt(AdbTop);
                DataModel.Fire_C0ChurnTurbulent = new AcsSeProcessDouble(AdbTop);
                DataModel.Fire_C0Bubbly = new AcsSeProcessDouble(AdbTop);
                DataModel.Fire_HeatOfVaporizationAtSet = new AcsSeProcessQuantity( AdbTop );
            }
            if ( storedVersion < 13 ) {
                DataModel.Fire_SelectedReliefSource = new AcsSeProcessInt( AdbTop );
            }

            if ( storedVersion < 14 ) {
                DataModel.CaseConfiguration_Api520Part1Edition = new AcsSeProcessInt(AdbTop);
            }

            // This is the highest threshold. It must stay one above the previous block and equal
            // to ModelRevision.
            if ( storedVersion < 15 ) {
                DataModel.PipeLineConstraintsDefinition_IsRatingCalculated = new AcsSeProcessBool( AdbTop );
            }
        }


        #endregion

    }
}
