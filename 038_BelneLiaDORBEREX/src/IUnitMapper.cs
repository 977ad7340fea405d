/*
 * Contract for mapping a name and unit of measure to a unit: GetUnitMap returns a string and
 * yields the map through an out parameter, alongside the source catalogue, current groups and
 * default and custom rule lists.
 */
namespace BelneLia.DORBEREX
{
    public interface IUnitMapper
    {
        string GetUnitMap(IProperties properties, out IUnitMap unitMap);

        UOMSource Source { get; }
        PhysicalTypeGroup CurrentPhysicalTypeGroup { get; }
        UnitGroup CurrentUnitGroup { get; }
        System.Collections.Generic.List<MapRule> DefaultMappingRules { get; }
        System.Collections.Generic.List<MapRule> CustomMappingRules { get; }

    }
}
