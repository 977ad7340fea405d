using System.Collections.Generic;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// A base dimension (mass, length, time...); Value is its position among the base dimensions.
    /// </summary>
    public sealed class QuantityDimension : IQuantityDimension
    {
        public static readonly QuantityDimension Mass = new QuantityDimension("Mass", 0);
        public static readonly QuantityDimension Length = new QuantityDimension("Length", 1);
        public static readonly QuantityDimension Time = new QuantityDimension("Time", 2);
        public static readonly QuantityDimension Temperature = new QuantityDimension("Temperature", 3);
        public static readonly QuantityDimension AmountOfSubstance = new QuantityDimension("AmountOfSubstance", 4);
        public static readonly QuantityDimension ElectricCurrent = new QuantityDimension("ElectricCurrent", 5);

        private QuantityDimension(string name, int value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public int Value { get; }
    }

    /// <summary>
    /// The exponent of each base dimension, e.g. pressure is Mass^1 Length^-1 Time^-2.
    /// </summary>
    public sealed class DimensionsDefinition : IDimensionsDefinition
    {
        private readonly Dictionary<IQuantityDimension, int> _exponents;

        public DimensionsDefinition(int mass = 0, int length = 0, int time = 0, int temperature = 0, int amount = 0, int current = 0)
        {
            _exponents = new Dictionary<IQuantityDimension, int>
            {
                { QuantityDimension.Mass, mass }, { QuantityDimension.Length, length }, { QuantityDimension.Time, time },
                { QuantityDimension.Temperature, temperature }, { QuantityDimension.AmountOfSubstance, amount },
                { QuantityDimension.ElectricCurrent, current }
            };
        }

        public int this[IQuantityDimension qd] => _exponents.TryGetValue(qd, out int exponent) ? exponent : 0;

        public IEnumerable<IQuantityDimension> NonZeroDimensions => _exponents.Where(e => e.Value != 0).Select(e => e.Key);
    }
}
