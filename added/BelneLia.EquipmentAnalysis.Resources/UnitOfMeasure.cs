using System;
using System.Collections.Generic;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// A unit of a unit type: a value v in this unit is v * Factor + Offset in the type's innate unit.
    /// </summary>
    public class UnitOfMeasure : IUnitOfMeasure
    {
        protected internal UnitOfMeasure(UnitType unitType, string symbol, double factor, double offset = 0)
        {
            UnitType = unitType;
            Symbol = symbol;
            Factor = factor;
            Offset = offset;
            unitType.Add(this);
        }

        public string Symbol { get; }
        public IUnitType UnitType { get; }
        public double Factor { get; }
        public double Offset { get; }
        public IDimensionsDefinition Dimensions => UnitType.Dimensions;

        public double ToInnate(double value) => value * Factor + Offset;

        public double FromInnate(double innateValue) => (innateValue - Offset) / Factor;

        public override string ToString() => Symbol;
    }

    /// <summary>
    /// A kind of quantity (pressure, length...) with its units; values are held in its innate (SI) unit.
    /// </summary>
    public class UnitType : IUnitType
    {
        private readonly List<IUnitOfMeasure> _units = new List<IUnitOfMeasure>();

        internal UnitType(string name, IDimensionsDefinition dimensions, Func<UnitType, UnitOfMeasure> createInnateUnit)
        {
            Name = name;
            Dimensions = dimensions;
            InnateUnit = createInnateUnit(this);
        }

        public string Name { get; }
        public IDimensionsDefinition Dimensions { get; }
        public IEnumerable<IUnitOfMeasure> UnitsOfMeasure => _units;
        public IUnitOfMeasure InnateUnit { get; }
        public double RelativeErrorThreshold => 1e-9;
        public double ZeroThreshold => 1e-12;

        internal void Add(UnitOfMeasure unit) => _units.Add(unit);

        public override string ToString() => Name;
    }
}
