using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
    public class Scalar : FloatingQuantity<Scalar, ScalarUnit>
    {
        public Scalar() { }
        public Scalar(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Scalar(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Scalar;
        public static explicit operator Scalar(double value) => new Scalar(value, UnitTypes.Scalar.InnateUnit);
    }

    public class Ratio : FloatingQuantity<Ratio, ScalarUnit>
    {
        public Ratio() { }
        public Ratio(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Ratio(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Scalar;
    }

    public class Fraction : FloatingQuantity<Fraction, ScalarUnit>
    {
        public Fraction() { }
        public Fraction(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Fraction(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Scalar;
        public static Fraction FromNumber(double number) => new Fraction(number, UnitTypes.Scalar.InnateUnit);
        public static Fraction FromPercent(double percent) => new Fraction(percent, Units.Percent);
        public double Number => ValueIn(Units.One);
        public double Percent => ValueIn(Units.Percent);
    }

    public class Distance : FloatingQuantity<Distance, LengthUnit>
    {
        public Distance() { }
        public Distance(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Distance(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Length;
    }

    public class Displacement : FloatingQuantity<Displacement, LengthUnit>
    {
        public Displacement() { }
        public Displacement(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Displacement(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Length;
    }

    public class Area : FloatingQuantity<Area, AreaUnit>
    {
        public Area() { }
        public Area(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Area(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Area;
    }

    public class Volume : FloatingQuantity<Volume, VolumeUnit>
    {
        public Volume() { }
        public Volume(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Volume(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Volume;
    }

    public class Angle : FloatingQuantity<Angle, AngleUnit>
    {
        public Angle() { }
        public Angle(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Angle(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Angle;
    }

    public class Time : FloatingQuantity<Time, TimeUnit>
    {
        public Time() { }
        public Time(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Time(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Time;
    }

    public class Mass : FloatingQuantity<Mass, MassUnit>
    {
        public Mass() { }
        public Mass(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Mass(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Mass;
    }

    public class NumberOfMoles : FloatingQuantity<NumberOfMoles, AmountOfSubstanceUnit>
    {
        public NumberOfMoles() { }
        public NumberOfMoles(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public NumberOfMoles(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.AmountOfSubstance;
    }

    public class Temperature : FloatingQuantity<Temperature, TemperatureUnit>
    {
        public Temperature() { }
        public Temperature(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Temperature(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Temperature;
    }

    public class TemperatureDifference : FloatingQuantity<TemperatureDifference, TemperatureUnit>
    {
        public TemperatureDifference() { }
        public TemperatureDifference(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public TemperatureDifference(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Temperature;
        protected override bool IsDifference => true;
    }

    public class InverseTemperature : FloatingQuantity<InverseTemperature, InverseTemperatureUnit>
    {
        public InverseTemperature() { }
        public InverseTemperature(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public InverseTemperature(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.InverseTemperature;
    }

    public class PressureDifference : FloatingQuantity<PressureDifference, PressureUnit>
    {
        public PressureDifference() { }
        public PressureDifference(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public PressureDifference(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Pressure;
    }

    public class Force : FloatingQuantity<Force, ForceUnit>
    {
        public Force() { }
        public Force(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Force(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Force;
    }

    public class Velocity : FloatingQuantity<Velocity, VelocityUnit>
    {
        public Velocity() { }
        public Velocity(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Velocity(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Velocity;
    }

    public class Speed : FloatingQuantity<Speed, VelocityUnit>
    {
        public Speed() { }
        public Speed(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Speed(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Velocity;
    }

    public class AngularVelocity : FloatingQuantity<AngularVelocity, AngularVelocityUnit>
    {
        public AngularVelocity() { }
        public AngularVelocity(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public AngularVelocity(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.AngularVelocity;
    }

    public class MassFlow : FloatingQuantity<MassFlow, MassFlowUnit>
    {
        public MassFlow() { }
        public MassFlow(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public MassFlow(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.MassFlow;
    }

    public class MassFlux : FloatingQuantity<MassFlux, MassFluxUnit>
    {
        public MassFlux() { }
        public MassFlux(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public MassFlux(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.MassFlux;
    }

    public class VolumeFlow : FloatingQuantity<VolumeFlow, VolumeFlowUnit>
    {
        public VolumeFlow() { }
        public VolumeFlow(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public VolumeFlow(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.VolumeFlow;
    }

    public class StandardVolume : FloatingQuantity<StandardVolume, StandardVolumeUnit>
    {
        public StandardVolume() { }
        public StandardVolume(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public StandardVolume(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.StandardVolume;
    }

    public class StandardVolumeFlow : FloatingQuantity<StandardVolumeFlow, StandardVolumeFlowUnit>
    {
        public StandardVolumeFlow() { }
        public StandardVolumeFlow(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public StandardVolumeFlow(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.StandardVolumeFlow;
    }

    public class MassDensity : FloatingQuantity<MassDensity, MassDensityUnit>
    {
        public MassDensity() { }
        public MassDensity(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public MassDensity(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.MassDensity;
    }

    public class SpecificVolume : FloatingQuantity<SpecificVolume, SpecificVolumeUnit>
    {
        public SpecificVolume() { }
        public SpecificVolume(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public SpecificVolume(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.SpecificVolume;
    }

    public class MolarVolume : FloatingQuantity<MolarVolume, MolarVolumeUnit>
    {
        public MolarVolume() { }
        public MolarVolume(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public MolarVolume(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.MolarVolume;
    }

    public class MolarStandardVolume : FloatingQuantity<MolarStandardVolume, MolarStandardVolumeUnit>
    {
        public MolarStandardVolume() { }
        public MolarStandardVolume(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public MolarStandardVolume(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.MolarStandardVolume;
    }

    public class MolarMass : FloatingQuantity<MolarMass, MolarMassUnit>
    {
        public MolarMass() { }
        public MolarMass(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public MolarMass(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.MolarMass;
    }

    public class Energy : FloatingQuantity<Energy, EnergyUnit>
    {
        public Energy() { }
        public Energy(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Energy(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Energy;
    }

    public class Torque : FloatingQuantity<Torque, TorqueUnit>
    {
        public Torque() { }
        public Torque(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Torque(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Torque;
    }

    public class Power : FloatingQuantity<Power, PowerUnit>
    {
        public Power() { }
        public Power(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Power(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.Power;
    }

    public class SpecificEnergy : FloatingQuantity<SpecificEnergy, SpecificEnergyUnit>
    {
        public SpecificEnergy() { }
        public SpecificEnergy(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public SpecificEnergy(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.SpecificEnergy;
    }

    public class MolarEnergy : FloatingQuantity<MolarEnergy, MolarEnergyUnit>
    {
        public MolarEnergy() { }
        public MolarEnergy(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public MolarEnergy(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.MolarEnergy;
    }

    public class Entropy : FloatingQuantity<Entropy, EnergyPerTemperatureUnit>
    {
        public Entropy() { }
        public Entropy(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Entropy(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.EnergyPerTemperature;
    }

    public class HeatCapacity : FloatingQuantity<HeatCapacity, EnergyPerTemperatureUnit>
    {
        public HeatCapacity() { }
        public HeatCapacity(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public HeatCapacity(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.EnergyPerTemperature;
    }

    public class SpecificEntropy : FloatingQuantity<SpecificEntropy, SpecificEnergyPerTemperatureUnit>
    {
        public SpecificEntropy() { }
        public SpecificEntropy(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public SpecificEntropy(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.SpecificEnergyPerTemperature;
    }

    public class SpecificHeatCapacity : FloatingQuantity<SpecificHeatCapacity, SpecificEnergyPerTemperatureUnit>
    {
        public SpecificHeatCapacity() { }
        public SpecificHeatCapacity(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public SpecificHeatCapacity(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.SpecificEnergyPerTemperature;
    }

    public class MolarEntropy : FloatingQuantity<MolarEntropy, MolarEnergyPerTemperatureUnit>
    {
        public MolarEntropy() { }
        public MolarEntropy(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public MolarEntropy(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.MolarEnergyPerTemperature;
    }

    public class MolarHeatCapacity : FloatingQuantity<MolarHeatCapacity, MolarEnergyPerTemperatureUnit>
    {
        public MolarHeatCapacity() { }
        public MolarHeatCapacity(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public MolarHeatCapacity(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.MolarEnergyPerTemperature;
    }

    public class ThermalConductivity : FloatingQuantity<ThermalConductivity, ThermalConductivityUnit>
    {
        public ThermalConductivity() { }
        public ThermalConductivity(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public ThermalConductivity(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.ThermalConductivity;
    }

    public class DynamicViscosity : FloatingQuantity<DynamicViscosity, DynamicViscosityUnit>
    {
        public DynamicViscosity() { }
        public DynamicViscosity(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public DynamicViscosity(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.DynamicViscosity;
    }

    public class SurfaceTension : FloatingQuantity<SurfaceTension, SurfaceTensionUnit>
    {
        public SurfaceTension() { }
        public SurfaceTension(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public SurfaceTension(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.SurfaceTension;
    }

    public class Current : FloatingQuantity<Current, ElectricCurrentUnit>
    {
        public Current() { }
        public Current(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Current(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.ElectricCurrent;
    }

    public class ElectricCharge : FloatingQuantity<ElectricCharge, ElectricChargeUnit>
    {
        public ElectricCharge() { }
        public ElectricCharge(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public ElectricCharge(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.ElectricCharge;
    }

    public class Voltage : FloatingQuantity<Voltage, ElectricPotentialUnit>
    {
        public Voltage() { }
        public Voltage(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Voltage(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.ElectricPotential;
    }

    public class Resistance : FloatingQuantity<Resistance, ElectricResistanceUnit>
    {
        public Resistance() { }
        public Resistance(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public Resistance(IQuantity value) : base(value) { }
        public override IUnitType UnitType => UnitTypes.ElectricResistance;
    }
}
