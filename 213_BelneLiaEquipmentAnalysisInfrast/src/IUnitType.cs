/*
 * Groups the units of one kind of quantity with its dimensions and innate unit, plus a relative
 * error threshold and a zero threshold.
 */
using PSVSizingEngine;
using System;
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface IUnitType
    {
        String Name { get; }
        IDimensionsDefinition Dimensions { get; }
        IEnumerable<IUnitOfMeasure> UnitsOfMeasure { get; }
        IUnitOfMeasure InnateUnit { get; }
        double RelativeErrorThreshold { get; }
        double ZeroThreshold { get; }
    }

}
