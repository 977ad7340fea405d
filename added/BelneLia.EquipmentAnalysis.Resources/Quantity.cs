using System;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// A value with a unit, held in the innate unit of its unit type; T is the quantity type itself and TU the
    /// unit class of its unit type. A default-constructed quantity holds NaN, meaning "no value".
    /// </summary>
    public abstract class FloatingQuantity<T, TU> : IQuantity, IEquatable<T>, IComparable<T>
        where T : FloatingQuantity<T, TU>
        where TU : UnitOfMeasure
    {
        protected FloatingQuantity()
        {
            InnateValue = double.NaN;
        }

        protected FloatingQuantity(double value, IUnitOfMeasure unit)
        {
            CheckUnit(unit);
            var uom = (UnitOfMeasure)unit;
            // A difference (e.g. of temperature) converts by the factor only: 50 C of difference is 50 K.
            InnateValue = IsDifference ? value * uom.Factor : uom.ToInnate(value);
        }

        protected FloatingQuantity(IQuantity value)
        {
            CheckUnit(value.UnitType.InnateUnit);
            InnateValue = value.ValueIn(value.UnitType.InnateUnit);
        }

        public double InnateValue { get; private set; }

        public abstract IUnitType UnitType { get; }

        /// <summary>True for a quantity that is a difference of two values, whose units convert without offset.</summary>
        protected virtual bool IsDifference => false;

        public bool IsValid => !double.IsNaN(InnateValue) && !double.IsInfinity(InnateValue);

        public double ValueIn(IUnitOfMeasure uom)
        {
            CheckUnit(uom);
            var unit = (UnitOfMeasure)uom;
            return IsDifference ? InnateValue / unit.Factor : unit.FromInnate(InnateValue);
        }

        private void CheckUnit(IUnitOfMeasure unit)
        {
            if (unit.UnitType != UnitType)
                throw new ArgumentException(unit.Symbol + " is not a unit of " + UnitType.Name, nameof(unit));
        }

        protected static T FromInnate(double innateValue)
        {
            var quantity = (T)Activator.CreateInstance(typeof(T));
            quantity.InnateValue = innateValue;
            return quantity;
        }

        public static T operator +(FloatingQuantity<T, TU> a, FloatingQuantity<T, TU> b) => FromInnate(a.InnateValue + b.InnateValue);
        public static T operator -(FloatingQuantity<T, TU> a, FloatingQuantity<T, TU> b) => FromInnate(a.InnateValue - b.InnateValue);
        public static T operator *(FloatingQuantity<T, TU> a, double factor) => FromInnate(a.InnateValue * factor);
        public static T operator /(FloatingQuantity<T, TU> a, double divisor) => FromInnate(a.InnateValue / divisor);
        public static T operator *(FloatingQuantity<T, TU> a, Fraction factor) => FromInnate(a.InnateValue * factor.InnateValue);
        public static bool operator <(FloatingQuantity<T, TU> a, FloatingQuantity<T, TU> b) => a.InnateValue < b.InnateValue;
        public static bool operator >(FloatingQuantity<T, TU> a, FloatingQuantity<T, TU> b) => a.InnateValue > b.InnateValue;
        public static bool operator <=(FloatingQuantity<T, TU> a, FloatingQuantity<T, TU> b) => a.InnateValue <= b.InnateValue;
        public static bool operator >=(FloatingQuantity<T, TU> a, FloatingQuantity<T, TU> b) => a.InnateValue >= b.InnateValue;

        /// <summary>Equal when both hold the same innate value; two empty (NaN) quantities are equal.</summary>
        public static bool operator ==(FloatingQuantity<T, TU> a, FloatingQuantity<T, TU> b) =>
            ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));

        public static bool operator !=(FloatingQuantity<T, TU> a, FloatingQuantity<T, TU> b) => !(a == b);

        public bool Equals(T other) => !ReferenceEquals(other, null) && InnateValue.Equals(other.InnateValue);

        /// <summary>True when the values differ beyond the default tolerances of MyMath.ValuesDiffer.</summary>
        public bool DiffersFrom(T other) => ReferenceEquals(other, null) || MyMath.ValuesDiffer(InnateValue, other.InnateValue);

        public override bool Equals(object obj) => obj is T other && Equals(other);

        public override int GetHashCode() => InnateValue.GetHashCode();

        public int CompareTo(T other) => InnateValue.CompareTo(other.InnateValue);

        /// <summary>This quantity to a whole power, as a quantity of the unit type with the powered dimensions (a length squared is an area).</summary>
        public DerivedQuantity ToPower(int power) =>
            new DerivedQuantity(Math.Pow(InnateValue, power), DerivedQuantity.UnitTypeOf(UnitType.Dimensions, power));

        public override string ToString() => InnateValue + " " + UnitType.InnateUnit.Symbol;
    }
}
