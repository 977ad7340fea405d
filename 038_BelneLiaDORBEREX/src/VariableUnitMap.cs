/*
 * Holds the outcome of mapping one variable: the matched physical type and unit, the rule that
 * produced them if any, a confidence value and whether the match was direct. Every value is set
 * once in a constructor and exposed through read-only properties. The first constructor records a
 * match made without a rule. GetUnitMap uses it with confidence 1.0 and direct set to true when
 * the given type and UOM resolve. The second records a match found by a rule.
 */
using BelneLia.DORBEREX.Models;

namespace BelneLia.DORBEREX
{
    public class VariableUnitMap : IUnitMap
    {
        PhysicalType matchingPhysicalType;
        Unit matchingUnit;
        MapRule matchingRule;
        double matchingConfidence;
        bool _directMapping;

        public VariableUnitMap(
                    PhysicalType matchingPhysicalType,
                    Unit matchingUnit,
                    double confidence,
                            bool isDirectMapping
                               )
        {
            this.matchingPhysicalType = matchingPhysicalType;
            this.matchingUnit = matchingUnit;
            this._directMapping = isDirectMapping;

            // No rule is involved on this path, so MatchingRule reads null.
            this.matchingRule = null;
            this.matchingConfidence = confidence;

        }
        public VariableUnitMap(
            PhysicalType matchingPhysicalType,
            Unit matchingUnit,
            MapRule matchingRule,
            double confidence
        )
        {
            this.matchingPhysicalType = matchingPhysicalType;
            this.matchingUnit = matchingUnit;
            // A rule-based match is always marked as not direct, whatever the rule matched.
            this._directMapping = false;

            this.matchingRule = matchingRule;
            this.matchingConfidence = confidence;
        }

        public MapRule MatchingRule
        {
            get
            {
                return matchingRule;
            }
        }

        public PhysicalType PhysicalTypeMatch
        {
            get
            {
                return matchingPhysicalType;
            }
        }

        public Unit UnitMatch
        {
            get
            {
                return matchingUnit;
            }
        }
        public bool DirectMapping
        {
            get
            {
                return _directMapping;
            }
        }
        public double MappingConfidence
        {
            get
            {
                return matchingConfidence;
            }
        }
    }
}
