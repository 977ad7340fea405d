namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// The process units the PSV models read and write. barg is the bar read as a gauge pressure (see ReferenceOf).
    /// </summary>
    public static partial class Units
    {
        public static readonly LengthUnit cm = new LengthUnit(UnitTypes.Length, "cm", 0.01);
        public static readonly VolumeUnit m3 = (VolumeUnit)UnitTypes.Volume.InnateUnit;
        public static readonly TimeUnit min = new TimeUnit(UnitTypes.Time, "min", 60);
        public static readonly InverseTemperatureUnit per_C = new InverseTemperatureUnit(UnitTypes.InverseTemperature, "1/C", 1);
        public static readonly PressureUnit barA = new PressureUnit(UnitTypes.Pressure, "bar(a)", 1e5);
        public static readonly PressureUnit barg = new PressureUnit(UnitTypes.Pressure, "bar(g)", 1e5);
        public static readonly PressureUnit mbar = new PressureUnit(UnitTypes.Pressure, "mbar", 100);
        public static readonly PressureUnit kg_per_m_s2 = (PressureUnit)UnitTypes.Pressure.InnateUnit;
        public static readonly ForceUnit N = (ForceUnit)UnitTypes.Force.InnateUnit;
        public static readonly VelocityUnit m_per_s = (VelocityUnit)UnitTypes.Velocity.InnateUnit;
        public static readonly MassDensityUnit kg_per_m3 = (MassDensityUnit)UnitTypes.MassDensity.InnateUnit;
        public static readonly SpecificVolumeUnit m3_per_kg = (SpecificVolumeUnit)UnitTypes.SpecificVolume.InnateUnit;
        public static readonly MolarMassUnit kg_per_kmol = new MolarMassUnit(UnitTypes.MolarMass, "kg/kmol", 0.001);
        public static readonly MassFluxUnit kg_per_cm2_h = new MassFluxUnit(UnitTypes.MassFlux, "kg/h/cm2", 1 / 0.36);
        public static readonly MassFluxUnit lb_per_in2_h = new MassFluxUnit(UnitTypes.MassFlux, "lb/h/in2", 0.45359237 / (0.00064516 * 3600));
        public static readonly DynamicViscosityUnit cP = new DynamicViscosityUnit(UnitTypes.DynamicViscosity, "cP", 0.001);
        public static readonly SurfaceTensionUnit dyne_per_cm = new SurfaceTensionUnit(UnitTypes.SurfaceTension, "dyne/cm", 0.001);
        public static readonly EnergyUnit kcal = new EnergyUnit(UnitTypes.Energy, "kcal", 4184);
        public static readonly PowerUnit kJ_per_h = new PowerUnit(UnitTypes.Power, "kJ/h", 1000.0 / 3600);
        public static readonly PowerUnit kcal_per_h = new PowerUnit(UnitTypes.Power, "kcal/h", 4184.0 / 3600);
        public static readonly SpecificEnergyUnit kJ_per_kg = new SpecificEnergyUnit(UnitTypes.SpecificEnergy, "kJ/kg", 1000);
        public static readonly SpecificEnergyUnit m2_per_s2 = (SpecificEnergyUnit)UnitTypes.SpecificEnergy.InnateUnit;
        public static readonly SpecificEnergyPerTemperatureUnit kJ_per_kg_K = new SpecificEnergyPerTemperatureUnit(UnitTypes.SpecificEnergyPerTemperature, "kJ/kg/K", 1000);
        public static readonly SpecificEnergyPerTemperatureUnit J_per_kg_K = new SpecificEnergyPerTemperatureUnit(UnitTypes.SpecificEnergyPerTemperature, "J/kg/K", 1);
        public static readonly SpecificEnergyPerTemperatureUnit kcal_per_kg_C = new SpecificEnergyPerTemperatureUnit(UnitTypes.SpecificEnergyPerTemperature, "kcal/kg/C", 4184);
        public static readonly ThermalConductivityUnit kcal_per_m_h_C = new ThermalConductivityUnit(UnitTypes.ThermalConductivity, "kcal/m/h/C", 4184.0 / 3600);

        /// <summary>The reference a pressure given in this unit is read against: gauge for barg, else absolute.</summary>
        public static BelneLia.EquipmentAnalysis.Infrastructure.PressureReference ReferenceOf(PressureUnit unit)
        {
            return unit == barg ? BelneLia.EquipmentAnalysis.Infrastructure.PressureReference.Gauge : BelneLia.EquipmentAnalysis.Infrastructure.PressureReference.Absolute;
        }
    }
}
