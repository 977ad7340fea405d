/*
 * Extension methods on IUnitMapper that add mapping rules to its default or custom rule list,
 * merge both lists, and look up a physical type and unit by name. The rule-adding methods catch
 * exceptions and return an error string instead, where an empty string means success. The
 * name-based overload resolves the type and unit from the mapper's current groups, builds a
 * MapRule and delegates to the rule-based overload.
 */
using BelneLia.DORBEREX.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BelneLia.DORBEREX
{
    public static class UnitMapperExtensions
    {
        public static string AddMappingRule(this IUnitMapper unitMapper, MapRule rule, bool IsDefault = false)
        {
            string error = "";
            try
            {
                // Duplicates are looked for only in the custom list, compared with ==, before the
                // rule is added to either list.
                if (unitMapper.CustomMappingRules.Any(r => r == rule))
                {
                    error = "The provided already exists";
                    // Jumps past the adds straight to the routine-name suffix, so a duplicate rule
                    // is never added.
                    goto nextsection;
                }
                else if (IsDefault)
                {
                    unitMapper.DefaultMappingRules.Add(rule);
                }
                else
                {
                    unitMapper.CustomMappingRules.Add(rule);
                }
                
            }
            catch (Exception exp)
            {
                // A thrown exception becomes the returned error as its message plus stack trace.
                error = exp.Message + "\r\n" + exp.StackTrace;
            }

            // Any non-empty error gets "\r\nRoutine=" plus the declaring class and method
            // signature appended.
            nextsection:
            if (error.Length > 0)
                error = error + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
            return error;
        }

        public static string AddMappingRule(this IUnitMapper unitMapper, string ruleOperation, string ruleCondition, ApplicableProperty applyOn, string physicalTypeName, string unitName, bool IsDefault = false)
        {
            string error = "";
            try
            {
                PhysicalType type;
                // Each lookup returns an error string, and a non-empty one skips everything after
                // it, so no rule is built.
                error = unitMapper.CurrentPhysicalTypeGroup.GetPhysicalTypeByName(physicalTypeName, out type);
                if (error.Length > 0)
                    goto nextsection;

                Unit unit;
                error = unitMapper.CurrentUnitGroup.GetUnitByName(unitName, physicalTypeName,out unit);
                if (error.Length > 0)
                    goto nextsection;

                MapRule rule = new MapRule(ruleOperation, ruleCondition,
                                            applyOn,
                                            type, unit);
               
                // An error from the inner overload already carries that overload's Routine suffix,
                // and this method appends its own after it.
                error = AddMappingRule(unitMapper, rule, IsDefault);

            }
            catch (Exception exp)
            {
                error = exp.Message + "\r\n" + exp.StackTrace;
            }

            nextsection:
            if (error.Length > 0)
                error = error + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
            return error;
        }

        public static IList<MapRule> GetAllMappingRules(this IUnitMapper unitMapper)
        {
            // The result is a new list holding the default rules first and then the custom rules,
            // each in its list order.
            IList<MapRule> allMappingRules = new List<MapRule>();

            foreach (MapRule rule in unitMapper.DefaultMappingRules)
            {
                allMappingRules.Add(rule);
            }

            foreach (MapRule rule in unitMapper.CustomMappingRules)
            {
                allMappingRules.Add(rule);
            }

            return allMappingRules;
        }

        public static void GetTypeAndUnits(this IUnitMapper unitMapper, PhysicalTypeGroup currentTypeGroup,
                                   UnitGroup currentUnitGroup, string typeName, string uomStr,
                                   out PhysicalType type, out Unit unit)
        {
            // The passed-in groups and unitMapper.Source are used, and both lookups' return values
            // are discarded, so the caller only gets whatever the two lookups assign to the out
            // parameters.
            currentTypeGroup.GetPhysicalTypeByName(typeName, unitMapper.Source, out type);
            currentUnitGroup.GetUnitByName(uomStr, typeName, unitMapper.Source, out unit);
        }

    }
}
