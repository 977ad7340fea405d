/*
 * Describes one unit by its symbol, unit type, dimensions and scale factor.
 */
using PSVSizingEngine;
using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface IUnitOfMeasure
    {
        String Symbol { get; }
        IUnitType UnitType { get; }
        double Factor { get; }
        IDimensionsDefinition Dimensions { get; }
    }
}
