using System.Collections.Generic;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// The units by name. Every unit of every unit type is in List.
    /// </summary>
    public static class Units
    {
        public static readonly UnitOfMeasure One = (UnitOfMeasure)UnitTypes.Scalar.InnateUnit;
        public static readonly UnitOfMeasure Percent = new UnitOfMeasure(UnitTypes.Scalar, "%", 0.01);

        public static readonly UnitOfMeasure m = (UnitOfMeasure)UnitTypes.Length.InnateUnit;
        public static readonly UnitOfMeasure mm = new UnitOfMeasure(UnitTypes.Length, "mm", 0.001);
        public static readonly UnitOfMeasure inch = new UnitOfMeasure(UnitTypes.Length, "in", 0.0254);
        public static readonly UnitOfMeasure ft = new UnitOfMeasure(UnitTypes.Length, "ft", 0.3048);

        public static readonly UnitOfMeasure m2 = (UnitOfMeasure)UnitTypes.Area.InnateUnit;
        public static readonly UnitOfMeasure cm2 = new UnitOfMeasure(UnitTypes.Area, "cm2", 1e-4);
        public static readonly UnitOfMeasure in2 = new UnitOfMeasure(UnitTypes.Area, "in2", 0.00064516);

        public static readonly UnitOfMeasure Deg = new UnitOfMeasure(UnitTypes.Angle, "deg", System.Math.PI / 180);

        public static readonly UnitOfMeasure K = (UnitOfMeasure)UnitTypes.Temperature.InnateUnit;
        public static readonly UnitOfMeasure C = new UnitOfMeasure(UnitTypes.Temperature, "C", 1, 273.15);
        public static readonly UnitOfMeasure F = new UnitOfMeasure(UnitTypes.Temperature, "F", 5.0 / 9, 273.15 - 32 * 5.0 / 9);

        public static readonly UnitOfMeasure Pa = (UnitOfMeasure)UnitTypes.Pressure.InnateUnit;
        public static readonly UnitOfMeasure kPa = new UnitOfMeasure(UnitTypes.Pressure, "kPa", 1000);
        public static readonly UnitOfMeasure bar = new UnitOfMeasure(UnitTypes.Pressure, "bar", 1e5);
        public static readonly UnitOfMeasure atm = new UnitOfMeasure(UnitTypes.Pressure, "atm", 101325);
        public static readonly UnitOfMeasure psi = new UnitOfMeasure(UnitTypes.Pressure, "psi", 6894.757293168);

        public static readonly UnitOfMeasure kg_per_s = (UnitOfMeasure)UnitTypes.MassFlow.InnateUnit;
        public static readonly UnitOfMeasure kg_per_h = new UnitOfMeasure(UnitTypes.MassFlow, "kg/h", 1.0 / 3600);

        public static readonly UnitOfMeasure m3_per_s = (UnitOfMeasure)UnitTypes.VolumeFlow.InnateUnit;
        public static readonly UnitOfMeasure m3_per_h = new UnitOfMeasure(UnitTypes.VolumeFlow, "m3/h", 1.0 / 3600);

        /// <summary>Standard m3 are at 15 C, normal m3 at 0 C: a normal m3 holds 288.15/273.15 standard m3.</summary>
        public static readonly UnitOfMeasure Sm3_per_s = (UnitOfMeasure)UnitTypes.StandardVolumeFlow.InnateUnit;
        public static readonly UnitOfMeasure Sm3_per_h = new UnitOfMeasure(UnitTypes.StandardVolumeFlow, "Sm3/h", 1.0 / 3600);
        public static readonly UnitOfMeasure Nm3_per_h = new UnitOfMeasure(UnitTypes.StandardVolumeFlow, "Nm3/h", 288.15 / 273.15 / 3600);

        public static readonly UnitOfMeasure J_per_kg = (UnitOfMeasure)UnitTypes.SpecificEnergy.InnateUnit;
        public static readonly UnitOfMeasure Btu_per_lb = new UnitOfMeasure(UnitTypes.SpecificEnergy, "Btu/lb", 2326);

        public static readonly UnitOfMeasure W = (UnitOfMeasure)UnitTypes.Power.InnateUnit;
        public static readonly UnitOfMeasure Btu_per_h = new UnitOfMeasure(UnitTypes.Power, "Btu/h", 0.29307107);

        public static readonly UnitOfMeasure g_per_mol = new UnitOfMeasure(UnitTypes.MolarMass, "g/mol", 0.001);

        public static IEnumerable<UnitOfMeasure> List =>
            typeof(UnitTypes).GetFields().Select(f => (UnitType)f.GetValue(null))
                .SelectMany(t => t.UnitsOfMeasure).Cast<UnitOfMeasure>();
    }
}
