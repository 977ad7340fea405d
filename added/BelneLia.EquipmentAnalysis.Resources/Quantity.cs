using System;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// A value with a unit, held in the innate unit of its unit type.
    /// </summary>
    public abstract class Quantity : IQuantity
    {
        protected Quantity(double value, IUnitOfMeasure unit)
        {
            if (unit.UnitType != UnitType)
                throw new ArgumentException(unit.Symbol + " is not a unit of " + UnitType.Name, nameof(unit));
            InnateValue = ((UnitOfMeasure)unit).ToInnate(value);
        }

        public double InnateValue { get; }

        public abstract IUnitType UnitType { get; }

        public bool IsValid => !double.IsNaN(InnateValue) && !double.IsInfinity(InnateValue);

        public double ValueIn(IUnitOfMeasure uom)
        {
            if (uom.UnitType != UnitType)
                throw new ArgumentException(uom.Symbol + " is not a unit of " + UnitType.Name, nameof(uom));
            return ((UnitOfMeasure)uom).FromInnate(InnateValue);
        }

        public override string ToString() => InnateValue + " " + UnitType.InnateUnit.Symbol;
    }

    public class Distance : Quantity
    {
        public Distance(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public override IUnitType UnitType => UnitTypes.Length;
    }

    public class Area : Quantity
    {
        public Area(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public override IUnitType UnitType => UnitTypes.Area;
    }

    public class Temperature : Quantity
    {
        public Temperature(double value, IUnitOfMeasure unit) : base(value, unit) { }
        public override IUnitType UnitType => UnitTypes.Temperature;
    }
}
