/*
 * Read-only result of a unit mapping: matched physical type and unit, the rule used, and a
 * confidence value.
 */
using BelneLia.DORBEREX.Models;

namespace BelneLia.DORBEREX
{
    public interface IUnitMap
    {
    PhysicalType PhysicalTypeMatch { get; }
    Unit UnitMatch { get; }
    MapRule MatchingRule { get; }      
    double MappingConfidence { get; }  

}
}
