using System;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// A pressure with its reference: an absolute pressure, or a gauge pressure above the ambient pressure.
    /// The value is held as the difference from its reference.
    /// </summary>
    public class Pressure : IQuantity
    {
        /// <summary>The ambient (absolute) pressure that gauge pressures are read from; one standard atmosphere at first.</summary>
        public static Pressure Ambient { get; private set; } = new Pressure(101325, (PressureUnit)UnitTypes.Pressure.InnateUnit, PressureReference.Absolute);

        /// <summary>Gauge pressures read from now on relative to the given ambient pressure.</summary>
        public static void UpdateAmbientPressure(Pressure ambient)
        {
            Ambient = ambient.AsAbsolute;
        }

        private static double Atmosphere => Ambient._difference.InnateValue;

        private readonly PressureDifference _difference;

        public Pressure() : this(new PressureDifference(), PressureReference.Absolute) { }

        public Pressure(double value, PressureUnit unit, PressureReference reference)
            : this(new PressureDifference(value, unit), reference) { }

        public Pressure(PressureDifference difference, PressureReference reference)
        {
            _difference = difference;
            Reference = reference;
        }

        public static Pressure Absolute(double value, PressureUnit unit) => new Pressure(value, unit, PressureReference.Absolute);
        public static Pressure Gauge(double value, PressureUnit unit) => new Pressure(value, unit, PressureReference.Gauge);

        /// <summary>The ambient pressure (see Ambient).</summary>
        public static Pressure AmbientPressure => Ambient;

        public PressureReference Reference { get; }

        public IUnitType UnitType => UnitTypes.Pressure;

        public bool IsValid => _difference.IsValid;

        /// <summary>The pressure above the ambient pressure.</summary>
        public PressureDifference AsGauge => PressureDifference(PressureReference.Gauge);

        public Pressure AsAbsolute => new Pressure(PressureDifference(PressureReference.Absolute), PressureReference.Absolute);

        private double AbsoluteInnate => _difference.InnateValue + (Reference == PressureReference.Gauge ? Atmosphere : 0);

        /// <summary>The pressure as a difference from the given reference.</summary>
        public PressureDifference PressureDifference(PressureReference reference) =>
            new PressureDifference(AbsoluteInnate - (reference == PressureReference.Gauge ? Atmosphere : 0), UnitTypes.Pressure.InnateUnit);

        public double ValueIn(IUnitOfMeasure uom, PressureReference reference) => PressureDifference(reference).ValueIn(uom);

        /// <summary>As an <see cref="IQuantity"/>, a pressure reads absolute.</summary>
        public double ValueIn(IUnitOfMeasure uom) => ValueIn(uom, PressureReference.Absolute);

        /// <summary>Equal when both stand for the same absolute pressure; two empty pressures are equal.</summary>
        public static bool operator ==(Pressure a, Pressure b) =>
            ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));

        public static bool operator !=(Pressure a, Pressure b) => !(a == b);

        public override bool Equals(object obj) => obj is Pressure other && AbsoluteInnate.Equals(other.AbsoluteInnate);

        public override int GetHashCode() => AbsoluteInnate.GetHashCode();

        public override string ToString() => _difference.InnateValue + " Pa " + (Reference == PressureReference.Gauge ? "g" : "a");
    }
}
