/*
 * Holds a named list of map rules, filled by the two-argument constructor or set afterwards
 * through the parameterless one.
 */
using System.Collections.Generic;

namespace BelneLia.DORBEREX.Json
{
    public class MapRuleSetDto
    {
        public string RuleSetName { get; set; }

        public List<MapRuleDto> Rules { get; set; }

        public MapRuleSetDto(string ruleSetName, List<MapRuleDto> rules)
        {
            RuleSetName = ruleSetName;
            Rules = rules;
        }

        public MapRuleSetDto()
        {
        }
    }
}
