/*
 * A value that carries its unit type and a validity flag.
 */
using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface IQuantitativeValue
    {
        IUnitType UnitType { get; }
        Boolean IsValid { get; }
    }
}
