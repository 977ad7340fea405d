/*
 * Migrates the default-value settings stored in a legacy PSV database record into a
 * DefaultValueDefiner model. The class holds one ProtoProperty per setting. Each is bound to the
 * simulation-settings record key, a stored field name and a converter that turns the raw double,
 * bool, int or string into the model's typed quantity or enum. InstantiateBoilerplateFields builds
 * these bindings, and CopyBoilerplateData pushes each stored value onto the matching model
 * property as a user-specified value. CopyCustomData then re-specifies fire, tube-rupture,
 * tank-method, line-rating and valve-failure defaults with fixed values when the loaded database's
 * major version is below 35. The settings key must be set before the bindings are built, since
 * every one of them reads from it.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
/// <summary>
/// Its properties mirror the model's properties one for one by name, and CopyBoilerplateData relies
/// on that pairing when it copies each source value onto its target.
/// </summary>
public class ProtoDefaultValueDefiner : ProtoModel<DefaultValueDefiner>
{
    /// <summary>
    /// Internal, so only code in this assembly creates it; the key passed here identifies the
    /// simulation-settings record that every binding in InstantiateBoilerplateFields reads from.
    /// </summary>
    internal ProtoDefaultValueDefiner(PSVDatabaseMgr db, PSVDBKey simulationSettingsKey) : base(db)
    {
        SimulationSettingsKey = simulationSettingsKey;
    }

    /// <summary>
    /// Fixed at construction by the private setter and passed as the record key to every
    /// ProtoProperty built below.
    /// </summary>
    public PSVDBKey SimulationSettingsKey { get; private set; }
    /// <summary>
    /// Each binding below stays null until InstantiateBoilerplateFields assigns it, so
    /// CopyBoilerplateData depends on that method having run first. The first type argument is the
    /// model's type and the second is the type stored in the database.
    /// </summary>
    internal ProtoProperty<Pressure, double> CaseConfiguration_AmbientPressure { get; private set; }
    internal ProtoProperty<Pressure, double> DischargeLocation_ConstantSuperimposedBackpressure { get; private set; }
    internal ProtoProperty<PressureDifference, double> PrdConstraintsDefinition_BuiltUpBackpressure { get; private set; }
    internal ProtoProperty<Distance, double> Pipe_Roughness { get; private set; }
    internal ProtoProperty<Distance, double> Custom_OutletPipe_Roughness { get; private set; }
    internal ProtoProperty<Distance, double> Pipe_EquivalentLength { get; private set; }
    internal ProtoProperty<Distance, double> Custom_OutletPipe_EquivalentLength { get; private set; }
    internal ProtoProperty<Fraction, double> LineRating_InletMaxPressureDropFraction { get; private set; }
    internal ProtoProperty<Fraction, double> SinglePhaseLineRating_AverageVelocityLimit { get; private set; }
    internal ProtoProperty<Fraction, double> SinglePhaseLineRating_ExitVelocityLimit { get; private set; }
    internal ProtoProperty<bool, bool> Fire_IsAdequateDrainage { get; private set; }
    internal ProtoProperty<bool, bool> Fire_CalculateLatentHeat { get; private set; }
    internal ProtoProperty<bool, bool> Fire_IncludeSensibleHeat { get; private set; }
    internal ProtoProperty<Fraction, double> Fire_InitialLatentHeatFraction { get; private set; }
    internal ProtoProperty<Fraction, double> Fire_FinalLatentHeatFraction { get; private set; }
    internal ProtoProperty<SpecificEnergy, double> Fire_FluidLatentHeat { get; private set; }
    internal ProtoProperty<Temperature, double> Fire_MaxAllowedWallTemperature { get; private set; }
    internal ProtoProperty<Fraction, double> VesselExposedToFire_AdditionalAreaFraction { get; private set; }
    internal ProtoProperty<Distance, double> VesselExposedToFire_MaxFlameHeight { get; private set; }
    internal ProtoProperty<Pressure, double> StorageTank_DesignPressure { get; private set; }
    internal ProtoProperty<Pressure, double> StorageTank_DesignVacuum { get; private set; }
    internal ProtoProperty<Pressure, double> StorageTank_NormalDeviceSetPressure { get; private set; }
    internal ProtoProperty<Pressure, double> StorageTank_NormalDeviceSetVacuumPressure { get; private set; }
    internal ProtoProperty<Pressure, double> StorageTank_EmergencyDeviceSetPressure { get; private set; }
    /// <summary>
    /// The stored type is string for the tank method, the line-rating flow spec and the design
    /// code, and int for the valve failure method.
    /// </summary>
    internal ProtoProperty<TankNormalAPIEditionEnum?, string> StorageTank_NormalMethod { get; private set; }
    internal ProtoProperty<ControlValveSizingSource?, int> ControlValveFailure_MassFlowCalculationMethod { get; private set; }
    internal ProtoProperty<LineRatingFlowSpec?, string> PipeLineConstraintsDefinition_LineRatingFlowSpec { get; private set; }
    internal ProtoProperty<double, double> TubeRupture_FlowCoefficientToShell { get; private set; }
    internal ProtoProperty<double, double> TubeRupture_FlowCoefficientToTube { get; private set; }
    internal ProtoProperty<SystemDesignCode?, string> PressureProtectionRequirement_DesignCode { get; private set; }

    /// <summary>
    /// Binds each setting to its stored field name and a unit-aware converter. The stored number
    /// carries no unit, so the unit chosen here fixes its meaning, and changing a unit changes
    /// every migrated value for that field.
    /// </summary>
    protected override void InstantiateBoilerplateFields()
    {
        // Ambient pressure and superimposed backpressure are read as absolute bar, unlike the
        // storage tank pressures further down, which are read as gauge.
        CaseConfiguration_AmbientPressure = new ProtoProperty<Pressure, double>(DB, SimulationSettingsKey, "DefaultAtmPress",
            d => Pressure.Absolute(d, Units.bar));
        DischargeLocation_ConstantSuperimposedBackpressure = new ProtoProperty<Pressure, double>(DB, SimulationSettingsKey, "SuperImpConstBackPress",
            d => Pressure.Absolute(d, Units.bar));
        // Built-up backpressure is a difference rather than an absolute or gauge pressure, so it
        // uses PressureDifference in bar.
        PrdConstraintsDefinition_BuiltUpBackpressure = new ProtoProperty<PressureDifference, double>(DB, SimulationSettingsKey, "BuiltUpBackPressureBar", d => new PressureDifference(d, Units.bar));
        // Roughness is stored in inches, while the equivalent lengths below are stored in metres;
        // a stored 0.0018 for this field becomes a Distance of 0.0018 in.
        Pipe_Roughness = new ProtoProperty<Distance, double>(DB, SimulationSettingsKey, "GLOBInRough", d => new Distance(d, Units.inch));
        Custom_OutletPipe_Roughness = new ProtoProperty<Distance, double>(DB, SimulationSettingsKey, "GLOBOutRough", d => new Distance(d, Units.inch));
        Pipe_EquivalentLength = new ProtoProperty<Distance, double>(DB, SimulationSettingsKey, "GLOBInEquivLength", d => new Distance(d, Units.m));
        Custom_OutletPipe_EquivalentLength = new ProtoProperty<Distance, double>(DB, SimulationSettingsKey, "GLOBOutEquivLength",
            d => new Distance(d, Units.m));
        // Percent fractions: a stored 10 becomes 10 %, the same quantity as 0.1 in Units.One used
        // by CopyCustomData.
        LineRating_InletMaxPressureDropFraction = new ProtoProperty<Fraction, double>(DB, SimulationSettingsKey, "GLOBInMaxPDropLimit", d => new Fraction(d, Units.Percent));
        SinglePhaseLineRating_AverageVelocityLimit = new ProtoProperty<Fraction, double>(DB, SimulationSettingsKey, "GLOBOutAvgVel", d => new Fraction(d, Units.Percent));
        SinglePhaseLineRating_ExitVelocityLimit = new ProtoProperty<Fraction, double>(DB, SimulationSettingsKey, "GLOBOutExitVelLimit", d => new Fraction(d, Units.Percent));

        // Booleans pass through unchanged through an identity converter.
        Fire_IsAdequateDrainage = new ProtoProperty<bool, bool>(DB, SimulationSettingsKey, "GLOBFIREDrainage", value => value);
        Fire_CalculateLatentHeat = new ProtoProperty<bool, bool>(DB, SimulationSettingsKey, "GLOBFIRELatHeat_Opt", value => value);
        Fire_IncludeSensibleHeat = new ProtoProperty<bool, bool>(DB, SimulationSettingsKey, "GLOBFIREIncludeSensibleHeat", value => value);
        Fire_InitialLatentHeatFraction = new ProtoProperty<Fraction, double>(DB, SimulationSettingsKey, "GLOBFIREInitialLatentHeatPercent", d => new Fraction(d, Units.Percent));
        Fire_FinalLatentHeatFraction = new ProtoProperty<Fraction, double>(DB, SimulationSettingsKey, "GLOBFIREFinalLatentHeatPercent", d => new Fraction(d, Units.Percent));
        // Latent heat is read in kJ per kg and wall temperature in degrees Celsius.
        Fire_FluidLatentHeat = new ProtoProperty<SpecificEnergy, double>(DB, SimulationSettingsKey, "GLOBFIREFluidLatHeat", d => new SpecificEnergy(d, Units.kJ_per_kg));
        Fire_MaxAllowedWallTemperature = new ProtoProperty<Temperature, double>(DB, SimulationSettingsKey, "GLOBFIREWallTemp", d => new Temperature(d, Units.C));
        VesselExposedToFire_AdditionalAreaFraction = new ProtoProperty<Fraction, double>(DB, SimulationSettingsKey, "GLOBFIREAdditionAreaFrac", d => new Fraction(d, Units.Percent));
        VesselExposedToFire_MaxFlameHeight = new ProtoProperty<Distance, double>(DB, SimulationSettingsKey, "GLOBFIREMaxFlameHeight", d => new Distance(d, Units.m));

        // Tank design pressure and design vacuum are gauge bar, while the three device set
        // pressures below are gauge millibar; a stored 20 for a set pressure means 20 mbar gauge,
        // not 20 bar gauge.
        StorageTank_DesignPressure = new ProtoProperty<Pressure, double>(DB, SimulationSettingsKey, "GLOBTKDesPress",
            d => Pressure.Gauge(d, Units.bar));
        StorageTank_DesignVacuum = new ProtoProperty<Pressure, double>(DB, SimulationSettingsKey, "GLOBTKDesVacuum", d => Pressure.Gauge(d, Units.bar));
        StorageTank_NormalDeviceSetPressure = new ProtoProperty<Pressure, double>(DB, SimulationSettingsKey, "GLOBTKNormDevSetPress", d => Pressure.Gauge(d, Units.mbar));
        StorageTank_NormalDeviceSetVacuumPressure =
            new ProtoProperty<Pressure, double>(DB, SimulationSettingsKey, "GLOBTKNormDevSetVacPress", d => Pressure.Gauge(d, Units.mbar));
        StorageTank_EmergencyDeviceSetPressure = new ProtoProperty<Pressure, double>(DB, SimulationSettingsKey, "GLOBTKEmergDevSetPress", d => Pressure.Gauge(d, Units.mbar));
        // Enum settings stored as text are converted by the TranslateEnum lookup for that type
        // rather than by a cast.
        StorageTank_NormalMethod = new ProtoProperty<TankNormalAPIEditionEnum?, string>(DB, SimulationSettingsKey, "GLOBTKNormalMethod",
                                                                                        TranslateEnum.TankNormalAPIEditionEnum.Enum);
        // The stored int is cast straight to the enum. A C# enum cast does not check membership,
        // so any stored integer converts without error.
        ControlValveFailure_MassFlowCalculationMethod = new ProtoProperty<ControlValveSizingSource?, int>(DB, SimulationSettingsKey, "GLOBVFMassFlowCalcMethod",
                                                                                                          d => (ControlValveSizingSource)d
            );
        PipeLineConstraintsDefinition_LineRatingFlowSpec = new ProtoProperty<LineRatingFlowSpec?, string>(DB, SimulationSettingsKey, "GLOBRDFlowMethod",
                                                                                                          TranslateEnum.LineRatingFlowSpec.Enum);

        // Tube-rupture coefficients are plain numbers with no unit and use identity converters.
        // The coefficient toward the shell reads TRCoefficientTubeToShell, and the one toward the
        // tube reads TRCoefficientShellToTube.
        TubeRupture_FlowCoefficientToShell = new ProtoProperty<double, double>(DB, SimulationSettingsKey, "TRCoefficientTubeToShell", value => value);
        TubeRupture_FlowCoefficientToTube = new ProtoProperty<double, double>(DB, SimulationSettingsKey, "TRCoefficientShellToTube", value => value);
        PressureProtectionRequirement_DesignCode = new ProtoProperty<SystemDesignCode?, string>(DB, SimulationSettingsKey, "DefaultDesignCode",
                                                                                              TranslateEnum.SystemDesignCode.Enum);
    }

    /// <summary>
    /// After the base copy, writes every bound value onto the model property of the same name, each
    /// tagged with a new UserSpecifier instance.
    /// </summary>
    protected override void CopyBoilerplateData(DefaultValueDefiner model)
    {
        base.CopyBoilerplateData(model);

        // Each line reads Value from a binding, so InstantiateBoilerplateFields must have run
        // first. A setting added to the model needs both a binding above and a line here, or it is
        // not migrated.
        model.CaseConfiguration_AmbientPressure.Specify(CaseConfiguration_AmbientPressure.Value, new UserSpecifier());
        model.DischargeLocation_ConstantSuperimposedBackpressure.Specify(DischargeLocation_ConstantSuperimposedBackpressure.Value, new UserSpecifier());
        model.PrdConstraintsDefinition_BuiltUpBackpressure.Specify(PrdConstraintsDefinition_BuiltUpBackpressure.Value, new UserSpecifier());
        model.Pipe_Roughness.Specify(Pipe_Roughness.Value, new UserSpecifier());
        model.Custom_OutletPipe_Roughness.Specify(Custom_OutletPipe_Roughness.Value, new UserSpecifier());
        model.Pipe_EquivalentLength.Specify(Pipe_EquivalentLength.Value, new UserSpecifier());
        model.Custom_OutletPipe_EquivalentLength.Specify(Custom_OutletPipe_EquivalentLength.Value, new UserSpecifier());
        model.LineRating_InletMaxPressureDropFraction.Specify(LineRating_InletMaxPressureDropFraction.Value, new UserSpecifier());
        model.SinglePhaseLineRating_AverageVelocityLimit.Specify(SinglePhaseLineRating_AverageVelocityLimit.Value, new UserSpecifier());
        model.SinglePhaseLineRating_ExitVelocityLimit.Specify(SinglePhaseLineRating_ExitVelocityLimit.Value, new UserSpecifier());
        model.Fire_IsAdequateDrainage.Specify(Fire_IsAdequateDrainage.Value, new UserSpecifier());
        model.Fire_CalculateLatentHeat.Specify(Fire_CalculateLatentHeat.Value, new UserSpecifier());
        model.Fire_IncludeSensibleHeat.Specify(Fire_IncludeSensibleHeat.Value, new UserSpecifier());
        model.Fire_InitialLatentHeatFraction.Specify(Fire_InitialLatentHeatFraction.Value, new UserSpecifier());
        model.Fire_FinalLatentHeatFraction.Specify(Fire_FinalLatentHeatFraction.Value, new UserSpecifier());
        model.Fire_FluidLatentHeat.Specify(Fire_FluidLatentHeat.Value, new UserSpecifier());
        model.Fire_MaxAllowedWallTemperature.Specify(Fire_MaxAllowedWallTemperature.Value, new UserSpecifier());
        model.VesselExposedToFire_AdditionalAreaFraction.Specify(VesselExposedToFire_AdditionalAreaFraction.Value, new UserSpecifier());
        model.VesselExposedToFire_MaxFlameHeight.Specify(VesselExposedToFire_MaxFlameHeight.Value, new UserSpecifier());
        model.StorageTank_DesignPressure.Specify(StorageTank_DesignPressure.Value, new UserSpecifier());
        model.StorageTank_DesignVacuum.Specify(StorageTank_DesignVacuum.Value, new UserSpecifier());
        model.StorageTank_NormalDeviceSetPressure.Specify(StorageTank_NormalDeviceSetPressure.Value, new UserSpecifier());
        model.StorageTank_NormalDeviceSetVacuumPressure.Specify(StorageTank_NormalDeviceSetVacuumPressure.Value, new UserSpecifier());
        model.StorageTank_EmergencyDeviceSetPressure.Specify(StorageTank_EmergencyDeviceSetPressure.Value, new UserSpecifier());
        model.StorageTank_NormalMethod.Specify(StorageTank_NormalMethod.Value, new UserSpecifier());
        model.ControlValveFailure_MassFlowCalculationMethod.Specify(ControlValveFailure_MassFlowCalculationMethod.Value, new UserSpecifier());
        model.PipeLineConstraintsDefinition_LineRatingFlowSpec.Specify(PipeLineConstraintsDefinition_LineRatingFlowSpec.Value, new UserSpecifier());
        model.TubeRupture_FlowCoefficientToShell.Specify(TubeRupture_FlowCoefficientToShell.Value, new UserSpecifier());
        model.TubeRupture_FlowCoefficientToTube.Specify(TubeRupture_FlowCoefficientToTube.Value, new UserSpecifier());
        model.PressureProtectionRequirement_DesignCode.Specify(PressureProtectionRequirement_DesignCode.Value, new UserSpecifier());
    }

    /// <summary>
    /// Runs the base custom copy, then applies fixed values that depend on the database version.
    /// </summary>
    protected override void CopyCustomData(DefaultValueDefiner model)
    {
        base.CopyCustomData(model);

        // Databases whose major version is below 35 get fixed values for the fourteen settings in
        // this block. The same properties are also specified in CopyBoilerplateData, so whichever
        // of the two methods runs later decides the final value.
        if (DB.GetMajorVersionLoaded() < 35)
        {
            model.Fire_IsAdequateDrainage.Specify(false, new UserSpecifier());
            model.Fire_CalculateLatentHeat.Specify(true, new UserSpecifier());
            // These fractions use Units.One, so 0 and 0.1 here equal 0 % and 10 %, the same
            // quantities the percent-based fields above would give for stored values of 0 and 10.
            model.Fire_InitialLatentHeatFraction.Specify(new Fraction(0, Units.One), new UserSpecifier());
            model.Fire_FinalLatentHeatFraction.Specify(new Fraction(0.1, Units.One), new UserSpecifier());
            model.Fire_IncludeSensibleHeat.Specify(false, new UserSpecifier());
            model.Fire_FluidLatentHeat.Specify(new SpecificEnergy(116.3, Units.kJ_per_kg), new UserSpecifier());
            model.Fire_MaxAllowedWallTemperature.Specify(new Temperature(593.33333, Units.C), new UserSpecifier());
            model.VesselExposedToFire_AdditionalAreaFraction.Specify(new Fraction(0.15, Units.One), new UserSpecifier());
            model.VesselExposedToFire_MaxFlameHeight.Specify(new Distance(7.62, Units.m), new UserSpecifier());
            // Plain coefficients, matching the identity converters used when these settings are
            // read: 0.74 toward the shell and 0.6 toward the tube.
            model.TubeRupture_FlowCoefficientToShell.Specify(.74, new UserSpecifier());
            model.TubeRupture_FlowCoefficientToTube.Specify(.6, new UserSpecifier());
            // Enum members are set directly here, without the string translation or int cast used
            // when these settings are read from the database.
            model.StorageTank_NormalMethod.Specify(TankNormalAPIEditionEnum.API_2000, new UserSpecifier());
            model.PipeLineConstraintsDefinition_LineRatingFlowSpec.Specify(LineRatingFlowSpec.ConnectedDevice, new UserSpecifier());
            model.ControlValveFailure_MassFlowCalculationMethod.Specify(ControlValveSizingSource.ConservativeOrGeneralPractice, new UserSpecifier());
        }
    }
}
}
