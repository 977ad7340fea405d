namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// The unit types of the suite, each with its innate SI unit, created as the unit class of the type.
    /// </summary>
    public static class UnitTypes
    {
        public static readonly UnitType Scalar = new UnitType("Scalar", new DimensionsDefinition(), t => new ScalarUnit(t, "", 1));
        public static readonly UnitType Length = new UnitType("Length", new DimensionsDefinition(length: 1), t => new LengthUnit(t, "m", 1));
        public static readonly UnitType Area = new UnitType("Area", new DimensionsDefinition(length: 2), t => new AreaUnit(t, "m2", 1));
        public static readonly UnitType Volume = new UnitType("Volume", new DimensionsDefinition(length: 3), t => new VolumeUnit(t, "m3", 1));
        public static readonly UnitType Angle = new UnitType("Angle", new DimensionsDefinition(), t => new AngleUnit(t, "rad", 1));
        public static readonly UnitType Time = new UnitType("Time", new DimensionsDefinition(time: 1), t => new TimeUnit(t, "s", 1));
        public static readonly UnitType Mass = new UnitType("Mass", new DimensionsDefinition(mass: 1), t => new MassUnit(t, "kg", 1));
        public static readonly UnitType AmountOfSubstance = new UnitType("AmountOfSubstance", new DimensionsDefinition(amount: 1), t => new AmountOfSubstanceUnit(t, "mol", 1));
        public static readonly UnitType Temperature = new UnitType("Temperature", new DimensionsDefinition(temperature: 1), t => new TemperatureUnit(t, "K", 1));
        public static readonly UnitType InverseTemperature = new UnitType("InverseTemperature", new DimensionsDefinition(temperature: -1), t => new InverseTemperatureUnit(t, "1/K", 1));
        public static readonly UnitType Pressure = new UnitType("Pressure", new DimensionsDefinition(mass: 1, length: -1, time: -2), t => new PressureUnit(t, "Pa", 1));
        public static readonly UnitType Force = new UnitType("Force", new DimensionsDefinition(mass: 1, length: 1, time: -2), t => new ForceUnit(t, "N", 1));
        public static readonly UnitType Velocity = new UnitType("Velocity", new DimensionsDefinition(length: 1, time: -1), t => new VelocityUnit(t, "m/s", 1));
        public static readonly UnitType AngularVelocity = new UnitType("AngularVelocity", new DimensionsDefinition(time: -1), t => new AngularVelocityUnit(t, "rad/s", 1));
        public static readonly UnitType MassFlow = new UnitType("MassFlow", new DimensionsDefinition(mass: 1, time: -1), t => new MassFlowUnit(t, "kg/s", 1));
        public static readonly UnitType MassFlux = new UnitType("MassFlux", new DimensionsDefinition(mass: 1, length: -2, time: -1), t => new MassFluxUnit(t, "kg/m2/s", 1));
        public static readonly UnitType VolumeFlow = new UnitType("VolumeFlow", new DimensionsDefinition(length: 3, time: -1), t => new VolumeFlowUnit(t, "m3/s", 1));
        public static readonly UnitType StandardVolume = new UnitType("StandardVolume", new DimensionsDefinition(amount: 1), t => new StandardVolumeUnit(t, "Sm3", 1));
        public static readonly UnitType StandardVolumeFlow = new UnitType("StandardVolumeFlow", new DimensionsDefinition(time: -1, amount: 1), t => new StandardVolumeFlowUnit(t, "Sm3/s", 1));
        public static readonly UnitType MassDensity = new UnitType("MassDensity", new DimensionsDefinition(mass: 1, length: -3), t => new MassDensityUnit(t, "kg/m3", 1));
        public static readonly UnitType SpecificVolume = new UnitType("SpecificVolume", new DimensionsDefinition(mass: -1, length: 3), t => new SpecificVolumeUnit(t, "m3/kg", 1));
        public static readonly UnitType MolarVolume = new UnitType("MolarVolume", new DimensionsDefinition(length: 3, amount: -1), t => new MolarVolumeUnit(t, "m3/mol", 1));
        public static readonly UnitType MolarStandardVolume = new UnitType("MolarStandardVolume", new DimensionsDefinition(), t => new MolarStandardVolumeUnit(t, "Sm3/mol", 1));
        public static readonly UnitType MolarMass = new UnitType("MolarMass", new DimensionsDefinition(mass: 1, amount: -1), t => new MolarMassUnit(t, "kg/mol", 1));
        public static readonly UnitType Energy = new UnitType("Energy", new DimensionsDefinition(mass: 1, length: 2, time: -2), t => new EnergyUnit(t, "J", 1));
        public static readonly UnitType Torque = new UnitType("Torque", new DimensionsDefinition(mass: 1, length: 2, time: -2), t => new TorqueUnit(t, "N.m", 1));
        public static readonly UnitType Power = new UnitType("Power", new DimensionsDefinition(mass: 1, length: 2, time: -3), t => new PowerUnit(t, "W", 1));
        public static readonly UnitType SpecificEnergy = new UnitType("SpecificEnergy", new DimensionsDefinition(length: 2, time: -2), t => new SpecificEnergyUnit(t, "J/kg", 1));
        public static readonly UnitType MolarEnergy = new UnitType("MolarEnergy", new DimensionsDefinition(mass: 1, length: 2, time: -2, amount: -1), t => new MolarEnergyUnit(t, "J/mol", 1));
        public static readonly UnitType EnergyPerTemperature = new UnitType("EnergyPerTemperature", new DimensionsDefinition(mass: 1, length: 2, time: -2, temperature: -1), t => new EnergyPerTemperatureUnit(t, "J/K", 1));
        public static readonly UnitType SpecificEnergyPerTemperature = new UnitType("SpecificEnergyPerTemperature", new DimensionsDefinition(length: 2, time: -2, temperature: -1), t => new SpecificEnergyPerTemperatureUnit(t, "J/kg/K", 1));
        public static readonly UnitType MolarEnergyPerTemperature = new UnitType("MolarEnergyPerTemperature", new DimensionsDefinition(mass: 1, length: 2, time: -2, temperature: -1, amount: -1), t => new MolarEnergyPerTemperatureUnit(t, "J/mol/K", 1));
        public static readonly UnitType ThermalConductivity = new UnitType("ThermalConductivity", new DimensionsDefinition(mass: 1, length: 1, time: -3, temperature: -1), t => new ThermalConductivityUnit(t, "W/m/K", 1));
        public static readonly UnitType DynamicViscosity = new UnitType("DynamicViscosity", new DimensionsDefinition(mass: 1, length: -1, time: -1), t => new DynamicViscosityUnit(t, "Pa.s", 1));
        public static readonly UnitType SurfaceTension = new UnitType("SurfaceTension", new DimensionsDefinition(mass: 1, time: -2), t => new SurfaceTensionUnit(t, "N/m", 1));
        public static readonly UnitType ElectricCurrent = new UnitType("ElectricCurrent", new DimensionsDefinition(current: 1), t => new ElectricCurrentUnit(t, "A", 1));
        public static readonly UnitType ElectricCharge = new UnitType("ElectricCharge", new DimensionsDefinition(time: 1, current: 1), t => new ElectricChargeUnit(t, "C", 1));
        public static readonly UnitType ElectricPotential = new UnitType("ElectricPotential", new DimensionsDefinition(mass: 1, length: 2, time: -3, current: -1), t => new ElectricPotentialUnit(t, "V", 1));
        public static readonly UnitType ElectricResistance = new UnitType("ElectricResistance", new DimensionsDefinition(mass: 1, length: 2, time: -3, current: -2), t => new ElectricResistanceUnit(t, "ohm", 1));
    }
}
