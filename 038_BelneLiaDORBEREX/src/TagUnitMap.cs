using BelneLia.DORBEREX.Models;

namespace BelneLia.DORBEREX
{
    /// <summary>
    /// Represents a match between a tag and the result of the search for a physical type and/or unit.
    /// </summary>
    public class TagUnitMap : IUnitMap
    {
        /// <summary>
        /// The map rule that lead to the physical type and the unit this class encapsulates.
        /// </summary>
        
        public MapRule MatchingRule { get; set; }

        /// <summary>
        /// The physical type that matched the unit found by running the <see cref="MatchingRule"/>.
        /// </summary>
        
        public PhysicalType PhysicalTypeMatch { get; set; }

        /// <summary>
        /// A unit of measure resulting from running theh <see cref="MatchingRule"/> on a tag.
        /// </summary>
        
        public Unit UnitMatch { get; set; }

        /// <summary>
        /// Set only by the confidence constructor; the rule-based constructor leaves it at 0.
        /// </summary>
        public double MappingConfidence { get; set; }
        public TagUnitMap(MapRule rule, PhysicalType type, Unit unit)
        {
            MatchingRule = rule;
            PhysicalTypeMatch = type;
            UnitMatch = unit;
        }

        /// <summary>
        /// Builds a match not tied to any rule, so MatchingRule is null.
        /// </summary>
        public TagUnitMap(PhysicalType type, Unit unit, double confidence)
        {
            PhysicalTypeMatch = type;
            UnitMatch = unit;
            MatchingRule = null;
            MappingConfidence = confidence;
        }
    }
}
