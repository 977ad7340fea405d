/*
 * Pairs a dimension name with an integer value.
 */
using System;
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface IQuantityDimension
    {
        String Name { get; }
        int Value { get; }
    }
}
