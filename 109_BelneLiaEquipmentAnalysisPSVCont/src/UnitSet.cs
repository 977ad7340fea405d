using System;
using System.Collections.Generic;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// The unit chosen for each unit type ([type]), plus further numbered units of the same type ([type, n]).
    /// An entry never set reads as null.
    /// </summary>
    public class UnitSet
    {
        private readonly Dictionary<IUnitType, IUnitOfMeasure> _units = new Dictionary<IUnitType, IUnitOfMeasure>();
        private readonly Dictionary<Tuple<IUnitType, int>, IUnitOfMeasure> _extraUnits = new Dictionary<Tuple<IUnitType, int>, IUnitOfMeasure>();

        public IUnitOfMeasure this[IUnitType unitType]
        {
            get { return _units.TryGetValue(unitType, out var unit) ? unit : null; }
            set { _units[unitType] = value; }
        }

        public IUnitOfMeasure this[IUnitType unitType, int index]
        {
            get { return _extraUnits.TryGetValue(Tuple.Create(unitType, index), out var unit) ? unit : null; }
            set { _extraUnits[Tuple.Create(unitType, index)] = value; }
        }
    }
}
