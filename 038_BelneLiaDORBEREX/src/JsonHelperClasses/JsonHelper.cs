/*
 * Converts mapping rules between MapRule objects and JSON, going through MapRuleDto and
 * MapRuleSetDto objects that System.Text.Json handles with shared options. Each conversion method
 * reports failure by returning a message instead of throwing: an empty string means success, and
 * any exception becomes its message plus stack trace. Each non-empty result gains a line naming
 * the class and method signature, so a nested failure carries one such line per method it passed
 * through. Out parameters are assigned empty values first, so callers can read them even after an
 * error.
 */
using BelneLia.DORBEREX.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace BelneLia.DORBEREX.JsonHelperClasses
{
    public static class JsonHelper
    {

        /// <summary>
        /// Reads a JSON array of named rule sets into a dictionary keyed by rule-set name. A JSON
        /// null literal deserializes to null and yields the parse error, while malformed JSON
        /// throws and is reported through the catch.
        /// </summary>
        internal static string ParseJsonToRules(string jsonMapRules, out Dictionary<string, List<MapRule>> ruleSets)
        {
            string errors = "";
            ruleSets = new Dictionary<string, List<MapRule>>();

            try
            {

                var options = GetSerializerOptions();
                List<MapRuleSetDto>? ruleSetDtos = JsonSerializer.Deserialize<List<MapRuleSetDto>?>(jsonMapRules, options);
                if (ruleSetDtos == null)
                {
                    errors = "Failed to parse Json.";
                }
                else
                {
                    errors = CreateRulesFromDtos(ruleSetDtos, out ruleSets);
                }


            }
            catch (Exception ex) { errors = ex.Message + "\r\n" + ex.StackTrace; }

            if (errors.Length > 0) { errors += "\r\nRoutine=" + MethodInfo.GetCurrentMethod()!.ReflectedType!.Name + "." + MethodInfo.GetCurrentMethod()!.ToString(); }
            return errors;
        }

        /// <summary>
        /// Property names match case-insensitively on read, and null-valued properties are skipped.
        /// </summary>
        private static JsonSerializerOptions GetSerializerOptions()
        {
            return new JsonSerializerOptions
            {
                WriteIndented = false,
                IgnoreNullValues = true,
                PropertyNameCaseInsensitive = true
            };
        }


        private static string CreateRulesFromDtos(List<MapRuleSetDto> mapRuleSetsDto, out Dictionary<string, List<MapRule>> ruleSets)
        {
            string errors = "";
            ruleSets = new Dictionary<string, List<MapRule>>();
            try
            {
                // An empty list gets the same message as null, so an input of [] fails.
                if (mapRuleSetsDto == null || mapRuleSetsDto.Count < 1) { errors = "Null Argument not allowed."; }
                else
                {
                    foreach (var ruleSet in mapRuleSetsDto)
                    {
                        // Dictionary.Add throws on a duplicate or null rule-set name; the
                        // exception becomes the error and leaves ruleSets holding the sets added
                        // before it.
                        ruleSets.Add(ruleSet.RuleSetName, ruleSet.Rules.Select(r => new MapRule(r.RuleOperation, r.RuleCondition, r.MatchingPhysicalType!, r.MatchingUnit!)).ToList());
                    }
                }


            }
            catch (Exception ex) { errors = ex.Message + "\r\n" + ex.StackTrace; }


            if (errors.Length > 0) { errors += "\r\nRoutine=" + MethodInfo.GetCurrentMethod()!.ReflectedType!.Name + "." + MethodInfo.GetCurrentMethod()!.ToString(); }
            return errors;
        }

        /// <summary>
        /// Writes a bare JSON array of rules with no rule-set name, which is not the rule-set shape
        /// ParseJsonToRules reads.
        /// </summary>
        internal static string GetJsonStringFromRules(List<MapRule> rules, out string jsonMapRules)
        {
            string errors = "";
            jsonMapRules = "";
            try
            {
                var options = GetSerializerOptions();

                errors = CreateDtos(rules, out List<MapRuleDto> objToSerialize);
                if (errors.Length == 0)
                {
                    jsonMapRules = JsonSerializer.Serialize(objToSerialize, options);
                }

            }
            catch (Exception ex) { errors = ex.Message + "\r\n" + ex.StackTrace; }

            if (errors.Length > 0) { errors += "\r\nRoutine=" + MethodInfo.GetCurrentMethod()!.ReflectedType!.Name + "." + MethodInfo.GetCurrentMethod()!.ToString(); }
            return errors;
        }

        internal static string CreateDtos(List<MapRule> rules, out List<MapRuleDto> objToSerialize)
        {
            string errors = "";
            objToSerialize = new List<MapRuleDto>();
            try
            {
                if (rules == null) { errors = "Null argument not allowed"; }
                else if (rules.Count < 1) { errors = "Empty rules argument not allowed"; }
                else
                {
                    // The operation is written as its ToString name; the condition, physical type
                    // and unit pass through unchanged.
                    objToSerialize = rules.Select(r => new MapRuleDto(r.RuleParameters.RuleOperation.ToString(), r.RuleParameters.RuleCondition, r.MatchingPhysicalType, r.MatchingUnit)).ToList();
                }


            }
            catch (Exception ex) { errors = ex.Message + "\r\n" + ex.StackTrace; }

            if (errors.Length > 0) { errors += "\r\nRoutine=" + MethodInfo.GetCurrentMethod()!.ReflectedType!.Name + "." + MethodInfo.GetCurrentMethod()!.ToString(); }
            return errors;
        }

        /// <summary>
        /// Builds one MapRuleSetDto per dictionary entry, in enumeration order, and serializes them
        /// as one array; the first null or empty rule list stops the loop with its error.
        /// </summary>
        internal static string GetJsonForRuleSets(Dictionary<string, List<MapRule>> ruleSets, out string jsonMapRules)
        {
            string errors = "";
            jsonMapRules = "";
            List<MapRuleDto> objToSerialize = new();
            List<MapRuleSetDto> dto = new();
            try
            {
                var options = GetSerializerOptions();


                foreach (var ruleSet in ruleSets)
                {
                    errors = CreateDtos(ruleSet.Value, out objToSerialize);
                    if (errors.Length > 0) { break; }
                    dto.Add(new MapRuleSetDto(ruleSet.Key, objToSerialize));

                }

                // objToSerialize holds only the last entry's DTOs, so an empty dictionary leaves
                // jsonMapRules empty while returning no error.
                if (errors.Length == 0 && objToSerialize.Count > 0)
                {
                    jsonMapRules = JsonSerializer.Serialize(dto, options);
                }

            }
            catch (Exception ex) { errors = ex.Message + "\r\n" + ex.StackTrace; }

            if (errors.Length > 0) { errors += "\r\nRoutine=" + MethodInfo.GetCurrentMethod()!.ReflectedType!.Name + "." + MethodInfo.GetCurrentMethod()!.ToString(); }
            return errors;
        }
    }
}
