namespace BelneLia.EquipmentAnalysis.Resources
{
    // One unit class per unit type, so that a quantity takes only units of its own type.
    public class ScalarUnit : UnitOfMeasure { internal ScalarUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class LengthUnit : UnitOfMeasure { internal LengthUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class AreaUnit : UnitOfMeasure { internal AreaUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class VolumeUnit : UnitOfMeasure { internal VolumeUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class AngleUnit : UnitOfMeasure { internal AngleUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class TimeUnit : UnitOfMeasure { internal TimeUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class MassUnit : UnitOfMeasure { internal MassUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class AmountOfSubstanceUnit : UnitOfMeasure { internal AmountOfSubstanceUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class TemperatureUnit : UnitOfMeasure { internal TemperatureUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class InverseTemperatureUnit : UnitOfMeasure { internal InverseTemperatureUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class PressureUnit : UnitOfMeasure { internal PressureUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class ForceUnit : UnitOfMeasure { internal ForceUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class VelocityUnit : UnitOfMeasure { internal VelocityUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class AngularVelocityUnit : UnitOfMeasure { internal AngularVelocityUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class MassFlowUnit : UnitOfMeasure { internal MassFlowUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class MassFluxUnit : UnitOfMeasure { internal MassFluxUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class VolumeFlowUnit : UnitOfMeasure { internal VolumeFlowUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class StandardVolumeUnit : UnitOfMeasure { internal StandardVolumeUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class StandardVolumeFlowUnit : UnitOfMeasure { internal StandardVolumeFlowUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class MassDensityUnit : UnitOfMeasure { internal MassDensityUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class SpecificVolumeUnit : UnitOfMeasure { internal SpecificVolumeUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class MolarVolumeUnit : UnitOfMeasure { internal MolarVolumeUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class MolarStandardVolumeUnit : UnitOfMeasure { internal MolarStandardVolumeUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class MolarMassUnit : UnitOfMeasure { internal MolarMassUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class EnergyUnit : UnitOfMeasure { internal EnergyUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class TorqueUnit : UnitOfMeasure { internal TorqueUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class PowerUnit : UnitOfMeasure { internal PowerUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class SpecificEnergyUnit : UnitOfMeasure { internal SpecificEnergyUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class MolarEnergyUnit : UnitOfMeasure { internal MolarEnergyUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class EnergyPerTemperatureUnit : UnitOfMeasure { internal EnergyPerTemperatureUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class SpecificEnergyPerTemperatureUnit : UnitOfMeasure { internal SpecificEnergyPerTemperatureUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class MolarEnergyPerTemperatureUnit : UnitOfMeasure { internal MolarEnergyPerTemperatureUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class ThermalConductivityUnit : UnitOfMeasure { internal ThermalConductivityUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class DynamicViscosityUnit : UnitOfMeasure { internal DynamicViscosityUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class SurfaceTensionUnit : UnitOfMeasure { internal SurfaceTensionUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class ElectricCurrentUnit : UnitOfMeasure { internal ElectricCurrentUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class ElectricChargeUnit : UnitOfMeasure { internal ElectricChargeUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class ElectricPotentialUnit : UnitOfMeasure { internal ElectricPotentialUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
    public class ElectricResistanceUnit : UnitOfMeasure { internal ElectricResistanceUnit(UnitType t, string symbol, double factor, double offset = 0) : base(t, symbol, factor, offset) { } }
}
