using System;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// A quantity that arithmetic on other quantities gives, of the unit type with its dimensions; a typed quantity
    /// is made from it through the typed quantity's IQuantity constructor.
    /// </summary>
    public class DerivedQuantity : IQuantity
    {
        private static readonly QuantityDimension[] BaseDimensions =
        {
            QuantityDimension.Mass, QuantityDimension.Length, QuantityDimension.Time, QuantityDimension.Temperature,
            QuantityDimension.AmountOfSubstance, QuantityDimension.ElectricCurrent
        };

        private readonly double _innateValue;

        public DerivedQuantity(double innateValue, IUnitType unitType)
        {
            _innateValue = innateValue;
            UnitType = unitType;
        }

        public IUnitType UnitType { get; }

        public bool IsValid => !double.IsNaN(_innateValue) && !double.IsInfinity(_innateValue);

        public double ValueIn(IUnitOfMeasure uom)
        {
            if (uom.UnitType != UnitType)
                throw new ArgumentException(uom.Symbol + " is not a unit of " + UnitType.Name, nameof(uom));
            return ((UnitOfMeasure)uom).FromInnate(_innateValue);
        }

        public static DerivedQuantity operator *(DerivedQuantity a, Scalar b) => new DerivedQuantity(a._innateValue * b.InnateValue, a.UnitType);

        /// <summary>The first unit type whose dimensions are the given ones raised to the power.</summary>
        internal static IUnitType UnitTypeOf(IDimensionsDefinition dimensions, int power)
        {
            return typeof(UnitTypes).GetFields().Select(f => (UnitType)f.GetValue(null))
                .First(t => BaseDimensions.All(d => t.Dimensions[d] == dimensions[d] * power));
        }
    }
}
