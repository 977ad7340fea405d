using System.Collections.Generic;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// The units by name. Every unit of every unit type is in List.
    /// </summary>
    public static partial class Units
    {
        public static readonly ScalarUnit One = (ScalarUnit)UnitTypes.Scalar.InnateUnit;
        public static readonly ScalarUnit Percent = new ScalarUnit(UnitTypes.Scalar, "%", 0.01);

        public static readonly LengthUnit m = (LengthUnit)UnitTypes.Length.InnateUnit;
        public static readonly LengthUnit mm = new LengthUnit(UnitTypes.Length, "mm", 0.001);
        public static readonly LengthUnit inch = new LengthUnit(UnitTypes.Length, "in", 0.0254);
        public static readonly LengthUnit ft = new LengthUnit(UnitTypes.Length, "ft", 0.3048);

        public static readonly AreaUnit m2 = (AreaUnit)UnitTypes.Area.InnateUnit;
        public static readonly AreaUnit cm2 = new AreaUnit(UnitTypes.Area, "cm2", 1e-4);
        public static readonly AreaUnit in2 = new AreaUnit(UnitTypes.Area, "in2", 0.00064516);

        public static readonly AngleUnit Deg = new AngleUnit(UnitTypes.Angle, "deg", System.Math.PI / 180);

        public static readonly TemperatureUnit K = (TemperatureUnit)UnitTypes.Temperature.InnateUnit;
        public static readonly TemperatureUnit C = new TemperatureUnit(UnitTypes.Temperature, "C", 1, 273.15);
        public static readonly TemperatureUnit F = new TemperatureUnit(UnitTypes.Temperature, "F", 5.0 / 9, 273.15 - 32 * 5.0 / 9);

        public static readonly PressureUnit Pa = (PressureUnit)UnitTypes.Pressure.InnateUnit;
        public static readonly PressureUnit kPa = new PressureUnit(UnitTypes.Pressure, "kPa", 1000);
        public static readonly PressureUnit bar = new PressureUnit(UnitTypes.Pressure, "bar", 1e5);
        public static readonly PressureUnit atm = new PressureUnit(UnitTypes.Pressure, "atm", 101325);
        public static readonly PressureUnit psi = new PressureUnit(UnitTypes.Pressure, "psi", 6894.757293168);

        public static readonly MassFlowUnit kg_per_s = (MassFlowUnit)UnitTypes.MassFlow.InnateUnit;
        public static readonly MassFlowUnit kg_per_h = new MassFlowUnit(UnitTypes.MassFlow, "kg/h", 1.0 / 3600);

        public static readonly VolumeFlowUnit m3_per_s = (VolumeFlowUnit)UnitTypes.VolumeFlow.InnateUnit;
        public static readonly VolumeFlowUnit m3_per_h = new VolumeFlowUnit(UnitTypes.VolumeFlow, "m3/h", 1.0 / 3600);

        /// <summary>Standard m3 are at 15 C, normal m3 at 0 C: a normal m3 holds 288.15/273.15 standard m3.</summary>
        public static readonly StandardVolumeFlowUnit Sm3_per_s = (StandardVolumeFlowUnit)UnitTypes.StandardVolumeFlow.InnateUnit;
        public static readonly StandardVolumeFlowUnit Sm3_per_h = new StandardVolumeFlowUnit(UnitTypes.StandardVolumeFlow, "Sm3/h", 1.0 / 3600);
        public static readonly StandardVolumeFlowUnit Nm3_per_h = new StandardVolumeFlowUnit(UnitTypes.StandardVolumeFlow, "Nm3/h", 288.15 / 273.15 / 3600);

        public static readonly SpecificEnergyUnit J_per_kg = (SpecificEnergyUnit)UnitTypes.SpecificEnergy.InnateUnit;
        public static readonly SpecificEnergyUnit Btu_per_lb = new SpecificEnergyUnit(UnitTypes.SpecificEnergy, "Btu/lb", 2326);

        public static readonly PowerUnit W = (PowerUnit)UnitTypes.Power.InnateUnit;
        public static readonly PowerUnit Btu_per_h = new PowerUnit(UnitTypes.Power, "Btu/h", 0.29307107);

        public static readonly MolarMassUnit g_per_mol = new MolarMassUnit(UnitTypes.MolarMass, "g/mol", 0.001);

        public static IEnumerable<UnitOfMeasure> List =>
            typeof(UnitTypes).GetFields().Select(f => (UnitType)f.GetValue(null))
                .SelectMany(t => t.UnitsOfMeasure).Cast<UnitOfMeasure>();
    }
}
