/*
 * Reads one storage tank record from the PSV database and transfers it into a StorageTank model
 * during data migration. Each database column is wrapped in a ProtoProperty that combines the
 * shared database manager, this record's UtilityKey, a column name and a converter. The converter
 * turns the raw string, double or bool into a typed value: a unit-bearing quantity, a nullable
 * enum or the value unchanged. InstantiateBoilerplateFields builds the wrappers,
 * InstantiateCustomFields swaps the tank type column to another enum table, CopyBoilerplateData
 * specifies every wrapped value on the model, and CopyCustomData resets the normal-venting method
 * inputs for records older than major version 34. The copy methods dereference the wrappers, so
 * the instantiate methods must have run first.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    /// <summary>
    /// Migration-side view of one storage tank. Every column is a ProtoProperty whose first type
    /// argument is the model-side type handed to StorageTank, and whose second is the raw database
    /// type that the converter accepts.
    /// </summary>
    public class ProtoStorageTank : ProtoModel<StorageTank>
    {
        /// <summary>
        /// Internal, so instances can only be created inside this assembly. The database manager
        /// goes to the base class, and the key selects which tank record the properties read.
        /// </summary>
        internal ProtoStorageTank(PSVDatabaseMgr db, PSVDBKey utilityKey)
             : base(db)
        {
            // Kept for the ProtoProperty wrappers built in the Instantiate overrides. Each of them
            // passes this same key, so all columns are read from one record.
            this.UtilityKey = utilityKey;
        }

        /// <summary>
        /// Set only by the constructor, so the key cannot change after the wrappers have been
        /// created with it.
        /// </summary>
        public PSVDBKey UtilityKey { get; private set; }

        /// <summary>
        /// Plain text columns use string on both sides, and their converters return the input
        /// unchanged.
        /// </summary>
        internal ProtoProperty<string, string> TankItem { get; private set; }
        internal ProtoProperty<string, string> Service { get; private set; }
        internal ProtoProperty<string, string> FluidName { get; private set; }
        /// <summary>
        /// Enum columns are stored as strings and become nullable enums, so a model value may be
        /// null after conversion.
        /// </summary>
        internal ProtoProperty<StorageTankCalcCode?, string> CalcCode { get; private set; }
        internal ProtoProperty<Pressure, double> BarometricPressure { get; private set; }
        internal ProtoProperty<VolumeFlow, double> InFlow { get; private set; }
        internal ProtoProperty<VolumeFlow, double> OutFlow { get; private set; }
        /// <summary>
        /// Boolean columns pass through unchanged, like the string columns.
        /// </summary>
        internal ProtoProperty<bool, bool> Option100 { get; private set; }
        /// <summary>
        /// Built first with the VesselTypeEnum table and then reassigned in InstantiateCustomFields
        /// with the TankTypeEnum table. The wrapper assigned last is the one CopyBoilerplateData
        /// reads.
        /// </summary>
        internal ProtoProperty<VesselTypeEnum?, string> TankType { get; private set; }
        internal ProtoProperty<Distance, double> Diameter { get; private set; }
        internal ProtoProperty<Distance, double> Height { get; private set; }
        internal ProtoProperty<string, string> NormalDeviceItem { get; private set; }
        internal ProtoProperty<Displacement, double> ThermalLiquidLevel { get; private set; }
        internal ProtoProperty<StandardVolumeFlow, double> ThermalInBreath { get; private set; }
        internal ProtoProperty<StandardVolumeFlow, double> ThermalOutBreath { get; private set; }
        internal ProtoProperty<StandardVolumeFlow, double> InBreathing { get; private set; }
        internal ProtoProperty<StandardVolumeFlow, double> OutBreathing { get; private set; }
        internal ProtoProperty<StandardVolumeFlow, double> TotalInBreathing { get; private set; }
        internal ProtoProperty<StandardVolumeFlow, double> TotalOutBreathing { get; private set; }
        internal ProtoProperty<Pressure, double> DesignPressure { get; private set; }
        internal ProtoProperty<Pressure, double> DesignVacuum { get; private set; }
        /// <summary>
        /// The only numeric column here with no unit: the raw double is kept as a bare double and
        /// not wrapped in a quantity.
        /// </summary>
        internal ProtoProperty<double, double> F { get; private set; }
        internal ProtoProperty<ProcessDataSource?, string> FDataSource { get; private set; }
        internal ProtoProperty<ThermalConductivity, double> InsulationThermalConductivity { get; private set; }
        internal ProtoProperty<Distance, double> InsulationThickness { get; private set; }
        /// <summary>
        /// Elevation and the two liquid levels use Displacement, not Distance. These columns are
        /// converted to a different quantity type than the tank dimensions.
        /// </summary>
        internal ProtoProperty<Displacement, double> Elevation { get; private set; }
        internal ProtoProperty<Distance, double> FlameHeight { get; private set; }
        internal ProtoProperty<Power, double> CalculatedHeatInput { get; private set; }
        internal ProtoProperty<SpecificEnergy, double> FluidLatentHeat { get; private set; }
        internal ProtoProperty<StandardVolumeFlow, double> CalculatedRelievingFlow { get; private set; }
        internal ProtoProperty<StorageTankVentDevice?, string> NormalDeviceType { get; private set; }
        internal ProtoProperty<Pressure, double> NormalDeviceSetPressure { get; private set; }
        internal ProtoProperty<Pressure, double> NormalDeviceSetVacuumPressure { get; private set; }
        internal ProtoProperty<string, string> NormalDeviceGasType { get; private set; }
        internal ProtoProperty<Temperature, double> NormalDeviceGasTemperature { get; private set; }
        internal ProtoProperty<Pressure, double> NormalDeviceGasPressure { get; private set; }
        internal ProtoProperty<MolarMass, double> NormalDeviceGasMolecularWeight { get; private set; }
        internal ProtoProperty<bool, bool> NormalVenting { get; private set; }
        internal ProtoProperty<bool, bool> EmergencyVenting { get; private set; }
        internal ProtoProperty<string, string> EmergencyDeviceItem { get; private set; }
        internal ProtoProperty<StorageTankVentDevice?, string> EmergencyDeviceType { get; private set; }
        internal ProtoProperty<Pressure, double> EmergencyDeviceSetPressure { get; private set; }
        internal ProtoProperty<Temperature, double> EmergencyDeviceGasTemperature { get; private set; }
        internal ProtoProperty<MolarMass, double> EmergencyDeviceGasMolecularWeight { get; private set; }
        internal ProtoProperty<Temperature, double> InitialTemperature { get; private set; }
        internal ProtoProperty<Temperature, double> FinalTemperature { get; private set; }
        internal ProtoProperty<MolarMass, double> VaporSpaceMolecularWeight { get; private set; }
        internal ProtoProperty<Displacement, double> EmergencyLiquidLevel { get; private set; }
        internal ProtoProperty<Pressure, double> OperatingPressure { get; private set; }
        internal ProtoProperty<Area, double> CalculatedArea { get; private set; }
        internal ProtoProperty<Area, double> NormalInArea { get; private set; }
        internal ProtoProperty<Area, double> NormalOutArea { get; private set; }
        internal ProtoProperty<Distance, double> NormalInSize { get; private set; }
        internal ProtoProperty<Distance, double> NormalOutSize { get; private set; }
        internal ProtoProperty<Area, double> EmergencyOutArea { get; private set; }
        internal ProtoProperty<Distance, double> EmergencyOutSize { get; private set; }
        internal ProtoProperty<string, string> Notes { get; private set; }
        internal ProtoProperty<LatitudeEnum?, string> Latitude { get; private set; }
        internal ProtoProperty<Fraction, double> InsulationRatio { get; private set; }
        internal ProtoProperty<RelVapPressEnum?, string> RelativeVaporPressure { get; private set; }
        internal ProtoProperty<StandardVolumeFlow, double> EvaporationRate { get; private set; }
        internal ProtoProperty<ThermalConductivity, double> InsulationThermalConductivityToFire { get; private set; }
        /// <summary>
        /// Nullable. CopyCustomData checks whether the model ended up without a value here.
        /// </summary>
        internal ProtoProperty<TankNormalAPIEditionEnum?, string> NormalMethod { get; private set; }
        internal ProtoProperty<bool, bool> IsVolatileLiquid { get; private set; }
        internal ProtoProperty<Temperature, double> MaxOperatingTemperature { get; private set; }
        /// <summary>
        /// Capacity and AreaFractionNotContained are Fraction quantities read from plain doubles.
        /// </summary>
        internal ProtoProperty<Fraction, double> Capacity { get; private set; }
        internal ProtoProperty<Fraction, double> AreaFractionNotContained { get; private set; }

        /// <summary>
        /// Builds one wrapper per column, all sharing DB and UtilityKey. The unit in each numeric
        /// lambda is the unit the raw number is taken to be in, so changing it rescales every
        /// migrated value of that column. Strings and bools use identity lambdas, and enum columns
        /// go through TranslateEnum tables.
        /// </summary>
        protected override void InstantiateBoilerplateFields()
        {
            // Identity converter: the stored text is handed on exactly as read.
            this.TankItem = new ProtoProperty<string, string>(DB, UtilityKey, "TKTankItem", 
                (string value) => value);
            this.Service = new ProtoProperty<string, string>(DB, UtilityKey, "TKService", 
                (string value) => value);
            this.FluidName = new ProtoProperty<string, string>(DB, UtilityKey, "TKFluidName", 
                (string value) => value);
            // The TranslateEnum table maps the stored string to a nullable StorageTankCalcCode.
            this.CalcCode = new ProtoProperty<StorageTankCalcCode?, string>(DB, UtilityKey, "TKCalcCode", 
                TranslateEnum.StorageTankCalcCode.Enum);
            // Barometric pressure is read as an absolute pressure in bar. Most other pressures
            // here are gauge, so a stored 1.01325 becomes 1.01325 bar absolute and not 1.01325 bar
            // gauge.
            this.BarometricPressure = new ProtoProperty<Pressure, double>(DB, UtilityKey, "TKAtmPress", 
                (double d) => Pressure.Absolute(d, Units.bar));
            // Liquid in and out flows are actual volume flows in m3/h. The breathing, relief and
            // evaporation columns below are standard volume flows in Nm3/h.
            this.InFlow = new ProtoProperty<VolumeFlow, double>(DB, UtilityKey, "TKInFlow", 
                (double d) => new VolumeFlow(d, Units.m3_per_h));
            this.OutFlow = new ProtoProperty<VolumeFlow, double>(DB, UtilityKey, "TKOutFlow", 
                (double d) => new VolumeFlow(d, Units.m3_per_h));
            this.Option100 = new ProtoProperty<bool, bool>(DB, UtilityKey, "TKOption100", 
                (bool value) => value);
            // Initial TankType wrapper using the VesselTypeEnum table. It is reassigned in
            // InstantiateCustomFields.
            this.TankType =new ProtoProperty<VesselTypeEnum?, string>(DB, UtilityKey, "TKTankType",
                TranslateEnum.VesselTypeEnum.Enum);
            // Tank diameter and height are taken in metres.
            this.Diameter = new ProtoProperty<Distance, double>(DB, UtilityKey, "TKDiameter", 
                (double d) => new Distance(d, Units.m));
            this.Height = new ProtoProperty<Distance, double>(DB, UtilityKey, "TKHeight", 
                (double d) => new Distance(d, Units.m));
            this.NormalDeviceItem = new ProtoProperty<string, string>(DB, UtilityKey, "TKNormDevItem", 
                (string value) => value);
            this.ThermalLiquidLevel = new ProtoProperty<Displacement, double>(DB, UtilityKey, "TKThermLiqLevel", 
                (double d) => new Displacement(d, Units.m));
            // Each thermal and total breathing column becomes a StandardVolumeFlow in Nm3/h.
            this.ThermalInBreath = new ProtoProperty<StandardVolumeFlow, double>(DB, UtilityKey, "TKThermInBreath", 
                (double d) => new StandardVolumeFlow(d, Units.Nm3_per_h));
            this.ThermalOutBreath = new ProtoProperty<StandardVolumeFlow, double>(DB, UtilityKey, "TKThermOutBreath", 
                (double d) => new StandardVolumeFlow(d, Units.Nm3_per_h));
            this.InBreathing = new ProtoProperty<StandardVolumeFlow, double>(DB, UtilityKey, "TKInBreathing", 
                (double d) => new StandardVolumeFlow(d, Units.Nm3_per_h));
            this.OutBreathing = new ProtoProperty<StandardVolumeFlow, double>(DB, UtilityKey, "TKOutBreathing", 
                (double d) => new StandardVolumeFlow(d, Units.Nm3_per_h));
            this.TotalInBreathing = new ProtoProperty<StandardVolumeFlow, double>(DB, UtilityKey, "TKTotInBreathing", 
                (double d) => new StandardVolumeFlow(d, Units.Nm3_per_h));
            this.TotalOutBreathing = new ProtoProperty<StandardVolumeFlow, double>(DB, UtilityKey, "TKTotOutBreathing", 
                (double d) => new StandardVolumeFlow(d, Units.Nm3_per_h));
            // Design pressure and design vacuum are both gauge pressures in bar. The vacuum column
            // is not converted any differently from the pressure column.
            this.DesignPressure = new ProtoProperty<Pressure, double>(DB, UtilityKey, "TKDesPress", 
                (double d) => Pressure.Gauge(d, Units.bar));
            this.DesignVacuum = new ProtoProperty<Pressure, double>(DB, UtilityKey, "TKDesVacuum", 
                (double d) => Pressure.Gauge(d, Units.bar));
            // Passed through as a bare double with no unit attached.
            this.F = new ProtoProperty<double, double>(DB, UtilityKey, "TKCoeff_F", (double value) => value);
            // The source of F is stored as a string and translated to a nullable
            // ProcessDataSource.
            this.FDataSource = new ProtoProperty<ProcessDataSource?, string>(DB, UtilityKey, "TKCoeff_F_Opt", 
                TranslateEnum.ProcessDataSource.Enum);
            // Conductivity is read in kcal per metre, hour and degree Celsius.
            this.InsulationThermalConductivity = new ProtoProperty<ThermalConductivity, double>(DB, UtilityKey, "TKInsThermCond",
                (double d) => new ThermalConductivity(d, Units.kcal_per_m_h_C));
            // Insulation thickness is in millimetres, unlike the tank dimensions in metres. A
            // stored 50 becomes 50 mm, which is 0.05 m.
            this.InsulationThickness = new ProtoProperty<Distance, double>(DB, UtilityKey, "TKInsThk", 
                (double d) => new Distance(d, Units.mm));
            this.Elevation = new ProtoProperty<Displacement, double>(DB, UtilityKey, "TKVesselElevation", 
                (double d) => new Displacement(d, Units.m));
            this.FlameHeight = new ProtoProperty<Distance, double>(DB, UtilityKey, "TKFlameHeight", 
                (double d) => new Distance(d, Units.m));
            // Heat input is read in kcal/h while latent heat below is in kJ/kg. Each column is
            // converted with its own unit, so mixed unit systems in the source carry over
            // correctly.
            this.CalculatedHeatInput = new ProtoProperty<Power, double>(DB, UtilityKey, "TKCalcHeatInput", 
                (double d) => new Power(d, Units.kcal_per_h));
            this.FluidLatentHeat = new ProtoProperty<SpecificEnergy, double>(DB, UtilityKey, "TKFluidLatHeat", 
                (double d) => new SpecificEnergy(d, Units.kJ_per_kg));
            // The stored relieving flow result is taken in Nm3/h like the breathing flows.
            this.CalculatedRelievingFlow = new ProtoProperty<StandardVolumeFlow, double>(DB, UtilityKey, "TKCalculatedRelievingFlow", 
                (double d) => new StandardVolumeFlow(d, Units.Nm3_per_h));
            // The normal and emergency device types share the StorageTankVentDevice translation
            // table.
            this.NormalDeviceType =new ProtoProperty<StorageTankVentDevice?, string>(DB, UtilityKey, "TKNormDevType", 
                TranslateEnum.StorageTankVentDevice.Enum);
            // Device set pressures are gauge pressures in millibar, not bar. A stored 25 becomes
            // 25 mbar gauge, which is 0.025 bar gauge.
            this.NormalDeviceSetPressure = new ProtoProperty<Pressure, double>(DB, UtilityKey, "TKNormDevSetPress", 
                (double d) => Pressure.Gauge(d, Units.mbar));
            this.NormalDeviceSetVacuumPressure = new ProtoProperty<Pressure, double>(DB, UtilityKey, "TKNormDevSetVacPress", 
                (double d) => Pressure.Gauge(d, Units.mbar));
            this.NormalDeviceGasType = new ProtoProperty<string, string>(DB, UtilityKey, "TKNormDevGasType", 
                (string value) => value);
            // Every temperature column in this method is read in degrees Celsius.
            this.NormalDeviceGasTemperature = new ProtoProperty<Temperature, double>(DB, UtilityKey, "TKNormDevGasTemp", 
                (double d) => new Temperature(d, Units.C));
            // Unlike the device set pressures, the normal device gas pressure is taken in bar
            // gauge.
            this.NormalDeviceGasPressure = new ProtoProperty<Pressure, double>(DB, UtilityKey, "TKNormDevGasPress", 
                (double d) => Pressure.Gauge(d, Units.bar));
            // Molecular weights are read in g/mol.
            this.NormalDeviceGasMolecularWeight = new ProtoProperty<MolarMass, double>(DB, UtilityKey, "TKNormDevGasMolWeight",
                (double d) => new MolarMass(d, Units.g_per_mol));
            this.NormalVenting = new ProtoProperty<bool, bool>(DB, UtilityKey, "TKNormVent", (bool value) => value);
            this.EmergencyVenting = new ProtoProperty<bool, bool>(DB, UtilityKey, "TKEmergVent", (bool value) => value);
            this.EmergencyDeviceItem = new ProtoProperty<string, string>(DB, UtilityKey, "TKEmergDevItem", 
                (string value) => value);
            this.EmergencyDeviceType = new ProtoProperty<StorageTankVentDevice?, string>(DB, UtilityKey, "TKEmergDevType",
                TranslateEnum.StorageTankVentDevice.Enum);
            // The emergency device set pressure uses the same millibar gauge unit as the normal
            // device set pressures.
            this.EmergencyDeviceSetPressure = new ProtoProperty<Pressure, double>(DB, UtilityKey, "TKEmergDevSetPress", 
                (double d) => Pressure.Gauge(d, Units.mbar));
            this.EmergencyDeviceGasTemperature = new ProtoProperty<Temperature, double>(DB, UtilityKey, "TKEmergDevGasTemp", 
                (double d) => new Temperature(d, Units.C));
            this.EmergencyDeviceGasMolecularWeight = new ProtoProperty<MolarMass, double>(DB, UtilityKey, "TKEmergDevGasMolWeight", 
                (double d) => new MolarMass(d, Units.g_per_mol));
            this.InitialTemperature = new ProtoProperty<Temperature, double>(DB, UtilityKey, "TKInitialTemp", 
                (double d) => new Temperature(d, Units.C));
            this.FinalTemperature = new ProtoProperty<Temperature, double>(DB, UtilityKey, "TKFinalTemp", 
                (double d) => new Temperature(d, Units.C));
            this.VaporSpaceMolecularWeight = new ProtoProperty<MolarMass, double>(DB, UtilityKey, "TKVapSpaceMolWeight", 
                (double d) => new MolarMass(d, Units.g_per_mol));
            this.EmergencyLiquidLevel = new ProtoProperty<Displacement, double>(DB, UtilityKey, "TKEmergLiqLevel",
                (double d) => new Displacement(d, Units.m));
            // Operating pressure is gauge in bar, matching design pressure.
            this.OperatingPressure = new ProtoProperty<Pressure, double>(DB, UtilityKey, "TKOperPress",
                (double d) => Pressure.Gauge(d, Units.bar));
            // The calculated area is in square metres while the vent areas below are in square
            // centimetres. A stored 100 here is 100 m2, but 100 in a vent area column is 0.01 m2.
            this.CalculatedArea = new ProtoProperty<Area, double>(DB, UtilityKey, "TKCalcArea", 
                (double d) => new Area(d, Units.m2));
            this.NormalInArea = new ProtoProperty<Area, double>(DB, UtilityKey, "TKNormInArea", 
                (double d) => new Area(d, Units.cm2));
            this.NormalOutArea = new ProtoProperty<Area, double>(DB, UtilityKey, "TKNormOutArea", 
                (double d) => new Area(d, Units.cm2));
            // Vent sizes are in centimetres.
            this.NormalInSize = new ProtoProperty<Distance, double>(DB, UtilityKey, "TKNormInSize", 
                (double d) => new Distance(d, Units.cm));
            this.NormalOutSize = new ProtoProperty<Distance, double>(DB, UtilityKey, "TKNormOutSize", 
                (double d) => new Distance(d, Units.cm));
            this.EmergencyOutArea = new ProtoProperty<Area, double>(DB, UtilityKey, "TKEmergOutArea", 
                (double d) => new Area(d, Units.cm2));
            this.EmergencyOutSize = new ProtoProperty<Distance, double>(DB, UtilityKey, "TKEmergOutSize", 
                (double d) => new Distance(d, Units.cm));
            this.Notes = new ProtoProperty<string, string>(DB, UtilityKey, "TKNotes", (string value) => value);
            // Latitude is a stored string translated to a nullable LatitudeEnum.
            this.Latitude = new ProtoProperty<LatitudeEnum?, string>(DB, UtilityKey, "TKLatitude",
                TranslateEnum.LatitudeEnum.Enum);
            // Units.One makes the fraction a plain ratio, so the raw number is not rescaled as a
            // percentage.
            this.InsulationRatio = new ProtoProperty<Fraction, double>(DB, UtilityKey, "TKInsRatio", 
                (double d) => new Fraction(d, Units.One));
            this.RelativeVaporPressure = new ProtoProperty<RelVapPressEnum?, string>(DB, UtilityKey, "TKVapPress",
                TranslateEnum.RelVapPressEnum.Enum);
            this.EvaporationRate = new ProtoProperty<StandardVolumeFlow, double>(DB, UtilityKey, "TKEvaporRate", 
                (double d) => new StandardVolumeFlow(d, Units.Nm3_per_h));
            // A separate column from InsulationThermalConductivity, converted with the same unit.
            this.InsulationThermalConductivityToFire = new ProtoProperty<ThermalConductivity, double>(DB, UtilityKey, 
                "TKInsThermCondFire", (double d) => new ThermalConductivity(d, Units.kcal_per_m_h_C));
            // The normal-venting method is a stored string translated to a nullable
            // TankNormalAPIEditionEnum. CopyCustomData acts when the model ends up with no value.
            this.NormalMethod = new ProtoProperty<TankNormalAPIEditionEnum?, string>(DB, UtilityKey, "TKNormalMethod",
                TranslateEnum.TankNormalAPIEditionEnum.Enum);
            this.IsVolatileLiquid = new ProtoProperty<bool, bool>(DB, UtilityKey, "TKIsVolatileLiquid", 
                (bool value) => value);
            this.MaxOperatingTemperature = new ProtoProperty<Temperature, double>(DB, UtilityKey, "TKMaxOpTemp", 
                (double d) => new Temperature(d, Units.C));
            // Capacity and the uncontained area fraction are both plain ratios with Units.One.
            this.Capacity = new ProtoProperty<Fraction, double>(DB, UtilityKey, "TKTankCapacity", 
                (double d) => new Fraction(d, Units.One));
            this.AreaFractionNotContained = new ProtoProperty<Fraction, double>(DB, UtilityKey, "TKAreaFracNotContained", 
                (double d) => new Fraction(d, Units.One));
        }
        
        /// <summary>
        /// Calls the base copy first, then hands each wrapper's converted Value to the model
        /// property of the same name. Each call passes a fresh UserSpecifier. Adding a column takes
        /// three steps: a property, a wrapper in InstantiateBoilerplateFields and a line here.
        /// </summary>
        protected override void CopyBoilerplateData(StorageTank model)
        {
            // Base first, so shared fields are copied before the tank-specific ones.
            base.CopyBoilerplateData(model);

            model.TankItem.Specify(this.TankItem.Value, new UserSpecifier());
            model.Service.Specify(this.Service.Value, new UserSpecifier());
            model.FluidName.Specify(this.FluidName.Value, new UserSpecifier());
            model.CalcCode.Specify(this.CalcCode.Value, new UserSpecifier());
            model.BarometricPressure.Specify(this.BarometricPressure.Value, new UserSpecifier());
            model.InFlow.Specify(this.InFlow.Value, new UserSpecifier());
            model.OutFlow.Specify(this.OutFlow.Value, new UserSpecifier());
            model.Option100.Specify(this.Option100.Value, new UserSpecifier());
            // Reads whichever TankType wrapper was assigned last, which is the TankTypeEnum one if
            // InstantiateCustomFields has already run.
            model.TankType.Specify(this.TankType.Value, new UserSpecifier());
            model.Diameter.Specify(this.Diameter.Value, new UserSpecifier());
            model.Height.Specify(this.Height.Value, new UserSpecifier());
            model.NormalDeviceItem.Specify(this.NormalDeviceItem.Value, new UserSpecifier());
            model.ThermalLiquidLevel.Specify(this.ThermalLiquidLevel.Value, new UserSpecifier());
            model.ThermalInBreath.Specify(this.ThermalInBreath.Value, new UserSpecifier());
            model.ThermalOutBreath.Specify(this.ThermalOutBreath.Value, new UserSpecifier());
            model.InBreathing.Specify(this.InBreathing.Value, new UserSpecifier());
            model.OutBreathing.Specify(this.OutBreathing.Value, new UserSpecifier());
            model.TotalInBreathing.Specify(this.TotalInBreathing.Value, new UserSpecifier());
            model.TotalOutBreathing.Specify(this.TotalOutBreathing.Value, new UserSpecifier());
            model.DesignPressure.Specify(this.DesignPressure.Value, new UserSpecifier());
            model.DesignVacuum.Specify(this.DesignVacuum.Value, new UserSpecifier());
            // F arrives as a bare double and is specified as such.
            model.F.Specify(this.F.Value, new UserSpecifier());
            model.FDataSource.Specify(this.FDataSource.Value, new UserSpecifier());
            model.InsulationThermalConductivity.Specify(this.InsulationThermalConductivity.Value, new UserSpecifier());
            model.InsulationThickness.Specify(this.InsulationThickness.Value, new UserSpecifier());
            model.Elevation.Specify(this.Elevation.Value, new UserSpecifier());
            model.FlameHeight.Specify(this.FlameHeight.Value, new UserSpecifier());
            // Stored calculation results are specified the same way as inputs, with a
            // UserSpecifier.
            model.CalculatedHeatInput.Specify(this.CalculatedHeatInput.Value, new UserSpecifier());
            model.FluidLatentHeat.Specify(this.FluidLatentHeat.Value, new UserSpecifier());
            model.CalculatedRelievingFlow.Specify(this.CalculatedRelievingFlow.Value, new UserSpecifier());
            model.NormalDeviceType.Specify(this.NormalDeviceType.Value, new UserSpecifier());
            model.NormalDeviceSetPressure.Specify(this.NormalDeviceSetPressure.Value, new UserSpecifier());
            model.NormalDeviceSetVacuumPressure.Specify(this.NormalDeviceSetVacuumPressure.Value, new UserSpecifier());
            model.NormalDeviceGasType.Specify(this.NormalDeviceGasType.Value, new UserSpecifier());
            model.NormalDeviceGasTemperature.Specify(this.NormalDeviceGasTemperature.Value, new UserSpecifier());
            model.NormalDeviceGasPressure.Specify(this.NormalDeviceGasPressure.Value, new UserSpecifier());
            model.NormalDeviceGasMolecularWeight.Specify(this.NormalDeviceGasMolecularWeight.Value, new UserSpecifier());
            model.NormalVenting.Specify(this.NormalVenting.Value, new UserSpecifier());
            model.EmergencyVenting.Specify(this.EmergencyVenting.Value, new UserSpecifier());
            model.EmergencyDeviceItem.Specify(this.EmergencyDeviceItem.Value, new UserSpecifier());
            model.EmergencyDeviceType.Specify(this.EmergencyDeviceType.Value, new UserSpecifier());
            model.EmergencyDeviceSetPressure.Specify(this.EmergencyDeviceSetPressure.Value, new UserSpecifier());
            model.EmergencyDeviceGasTemperature.Specify(this.EmergencyDeviceGasTemperature.Value, new UserSpecifier());
            model.EmergencyDeviceGasMolecularWeight.Specify(this.EmergencyDeviceGasMolecularWeight.Value, new UserSpecifier());
            model.InitialTemperature.Specify(this.InitialTemperature.Value, new UserSpecifier());
            model.FinalTemperature.Specify(this.FinalTemperature.Value, new UserSpecifier());
            model.VaporSpaceMolecularWeight.Specify(this.VaporSpaceMolecularWeight.Value, new UserSpecifier());
            model.EmergencyLiquidLevel.Specify(this.EmergencyLiquidLevel.Value, new UserSpecifier());
            model.OperatingPressure.Specify(this.OperatingPressure.Value, new UserSpecifier());
            // The calculated area, vent areas and sizes go to the model in the units chosen by
            // their converters.
            model.CalculatedArea.Specify(this.CalculatedArea.Value, new UserSpecifier());
            model.NormalInArea.Specify(this.NormalInArea.Value, new UserSpecifier());
            model.NormalOutArea.Specify(this.NormalOutArea.Value, new UserSpecifier());
            model.NormalInSize.Specify(this.NormalInSize.Value, new UserSpecifier());
            model.NormalOutSize.Specify(this.NormalOutSize.Value, new UserSpecifier());
            model.EmergencyOutArea.Specify(this.EmergencyOutArea.Value, new UserSpecifier());
            model.EmergencyOutSize.Specify(this.EmergencyOutSize.Value, new UserSpecifier());
            model.Notes.Specify(this.Notes.Value, new UserSpecifier());
            model.Latitude.Specify(this.Latitude.Value, new UserSpecifier());
            model.InsulationRatio.Specify(this.InsulationRatio.Value, new UserSpecifier());
            model.RelativeVaporPressure.Specify(this.RelativeVaporPressure.Value, new UserSpecifier());
            model.EvaporationRate.Specify(this.EvaporationRate.Value, new UserSpecifier());
            model.InsulationThermalConductivityToFire.Specify(this.InsulationThermalConductivityToFire.Value, new UserSpecifier());
            // May specify a null method when the stored string had no translation. CopyCustomData
            // checks for that case.
            model.NormalMethod.Specify(this.NormalMethod.Value, new UserSpecifier());
            model.IsVolatileLiquid.Specify(this.IsVolatileLiquid.Value, new UserSpecifier());
            model.MaxOperatingTemperature.Specify(this.MaxOperatingTemperature.Value, new UserSpecifier());
            model.Capacity.Specify(this.Capacity.Value, new UserSpecifier());
            // Last boilerplate field. Any tank-specific adjustment belongs in CopyCustomData.
            model.AreaFractionNotContained.Specify(this.AreaFractionNotContained.Value, new UserSpecifier());
        }

        /// <summary>
        /// Runs the base custom setup, then replaces the tank type wrapper so the same column is
        /// translated with another enum table.
        /// </summary>
        protected override void InstantiateCustomFields()
        {
            // Base first, so its custom fields exist before this override changes anything.
            base.InstantiateCustomFields();
            
            // Same column TKTankType and same model type VesselTypeEnum?, but translated through
            // TankTypeEnum. This replaces the earlier wrapper if InstantiateBoilerplateFields ran
            // first.
            this.TankType = new ProtoProperty<VesselTypeEnum?, string>(DB, UtilityKey, "TKTankType", 
                TranslateEnum.TankTypeEnum.Enum);
        }

        /// <summary>
        /// Adjusts the model after the base custom copy. For older database versions, it resets the
        /// normal method inputs whenever the model has no method.
        /// </summary>
        protected override void CopyCustomData(StorageTank model)
        {
            // Base custom data is copied before the version-specific reset.
            base.CopyCustomData(model);

            // Only databases whose loaded major version is below 34 enter. Version 33 takes this
            // branch, and version 34 or later skips it entirely.
            if (DB.GetMajorVersionLoaded() < 34)
            {
                // Reads the model's value, not the wrapper's, so it sees whatever was specified on
                // the model earlier, such as a null translated method.
                if (!model.NormalMethod.Value.HasValue)
                {
                    // The three related properties are reset together with a UserSpecifier. An
                    // older record without a method keeps none of the method, the uncontained area
                    // fraction or the volatile liquid flag from the copy.
                    model.NormalMethod.Reset(new UserSpecifier());
                    model.AreaFractionNotContained.Reset(new UserSpecifier());
                    model.IsVolatileLiquid.Reset(new UserSpecifier());
                }
            }
        }
    }
}
