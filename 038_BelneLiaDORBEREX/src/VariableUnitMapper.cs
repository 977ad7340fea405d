/*
 * Picks a physical type and unit for a variable. GetUnitMap reports failure as returned text
 * rather than by throwing. Construction hands the groups, the source and any caller rules to
 * UnitMapperCommon, then adds built-in rules for the source application. GetUnitMap maps directly
 * when the variable carries both a physical type name and a UOM, resolving them through
 * GetMapWithUnitTypeAndUOM. If either is missing, or the resolved type or unit carries one of the
 * names checked below, it defers to GetUnitMapCommon's rule matching. An empty returned string
 * means the mapping succeeded.
 */
using BelneLia.DORBEREX.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.DORBEREX
{
    public class VariableUnitMapper : UnitMapperCommon, IUnitMapper
    {
        private readonly UOMSource _sourceApp;

        public VariableUnitMapper(
                            PhysicalTypeGroup currentPhysicalTypeGroup,
                            UnitGroup currentUnitGroup,
                            UOMSource sourceApp
                    ) :
            base(currentPhysicalTypeGroup, currentUnitGroup, sourceApp)
        {
            // This runs after the base constructor, so CurrentPhysicalTypeGroup and
            // CurrentUnitGroup are already available for the LANROVEX rule lookup.
            InitializeDefaultMappingRules(sourceApp);
        }

        public VariableUnitMapper(
            PhysicalTypeGroup currentPhysicalTypeGroup,
            UnitGroup currentUnitGroup,
            UOMSource sourceApp,
            List<MapRule> mapRules
    ) :
base(currentPhysicalTypeGroup, currentUnitGroup, sourceApp, mapRules)
        {
            // The built-in rules are added in addition to the caller-supplied mapRules held by the
            // base class.
            InitializeDefaultMappingRules(sourceApp);
        }

        /// <summary>
        /// Only HYSYS and LANROVEX get built-in rules; any other source gets none from here.
        /// </summary>
        private void InitializeDefaultMappingRules(UOMSource sourceApp)
        {
            try
            {
                if (sourceApp == UOMSource.HYSYS)
                {
                    // Each call passes an operation, the text to look for, the property it is
                    // tested against, and a physical type name and unit name. Several texts lead
                    // to the same target. For example, a name containing either "Pct" or "Content"
                    // maps to Percent in %.
                    AddMappingRule("Contains", "Act.Liq.Flow", ApplicableProperty.Name, "Actual Liquid Flow", "m3/s", true);
                    AddMappingRule("Contains", "Conversion", ApplicableProperty.Name, "Percent", "%", true);
                    AddMappingRule("Contains", "Overall", ApplicableProperty.Name, "Percent", "%", true);
                    AddMappingRule("Contains", "Percent", ApplicableProperty.Name, "Percent", "%", true);
                    AddMappingRule("Contains", "Pct", ApplicableProperty.Name, "Percent", "%", true);
                    AddMappingRule("Contains", "%", ApplicableProperty.Name, "Percent", "%", true);
                    AddMappingRule("Contains", "Content", ApplicableProperty.Name, "Percent", "%", true);
                    AddMappingRule("Contains", "Density", ApplicableProperty.Name, "Molar Density", "kgmole/m3", true);
                    AddMappingRule("Contains", "Elevation", ApplicableProperty.Name, "Length", "m", true);
                    AddMappingRule("Contains", "Length", ApplicableProperty.Name, "Length", "m", true);
                    AddMappingRule("Contains", "Diameter", ApplicableProperty.Name, "Length", "m", true);
                    AddMappingRule("Contains", "Pressure", ApplicableProperty.Name, "Pressure", "bar_g", true);
                    AddMappingRule("Contains", "Mass Flow", ApplicableProperty.Name, "Mass Flow", "kg/h", true);
                }
                else if (sourceApp == UOMSource.LANROVEX)
                {
                    // Unlike the string-based calls, this rule joins two conditions with OR. A
                    // name such as "FEED_TREF" matches through the EndsWith condition even though
                    // it does not contain "TEMP".
                    MapRuleParameters requestedMapRuleParms = new MapRuleParameters(MapRuleOperation.Contains, "TEMP");
                    // Adding OR Case for _TREF
                    requestedMapRuleParms.OR(new MapRuleParameters(MapRuleOperation.EndsWith, "_TREF"));
                    string matchingPhysicalTypeName = "TEMPERATURE";
                    string matchingUnitName = "F";
                    PhysicalType matchingPhysicalType;
                    Unit matchingUnit;
                    // Looks up the type and unit named here in the current groups so the rule can
                    // hold the resolved objects.
                    GetTypeAndUnits(CurrentPhysicalTypeGroup, CurrentUnitGroup, matchingPhysicalTypeName, matchingUnitName, out matchingPhysicalType, out matchingUnit);
                    MapRule temperatureRule = new MapRule(requestedMapRuleParms);
                    temperatureRule.MatchingPhysicalType = matchingPhysicalType;
                    temperatureRule.MatchingUnit = matchingUnit;
                    AddMappingRule(temperatureRule, true);
                    // These two rules pass false for the final argument, unlike the temperature
                    // rule above.
                    AddMappingRule("Contains", "FLOW", ApplicableProperty.Name, "MOLE-FLOW", "lbmol/hr", false);
                    AddMappingRule("Contains", "PRES", ApplicableProperty.Name, "PRESSURE", "psia", false);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns UnitMap object with best mapping for the requested property
        /// </summary>
        public string GetUnitMap(IProperties properties, out IUnitMap unitMap)
        {
            // If properties is not a VariableProperties, requestedProps is null. The first
            // property read then throws, and the catch below turns that into the returned text.
            VariableProperties requestedProps = properties as VariableProperties;
            unitMap = null;
            PhysicalType matchingPhysicalType = null;
            Unit matchingUnit = null;
            string errorDesc = "";
            // NaN stays unless the direct path below sets 1.0; the rule-based path builds its own
            // map.
            double confidence = Double.NaN;
            try
            {
                // if we get a valid physicalType and UOM - get the map for these
                if (
                       !string.IsNullOrEmpty(requestedProps.PhysicalTypeName) &&
                       !string.IsNullOrEmpty(requestedProps.UOM)
                   )
                {
                    // An empty string means both names resolved. The out values are relied on only
                    // in that case, otherwise unitMap stays null and the text is returned.
                    errorDesc = GetMapWithUnitTypeAndUOM(requestedProps.PhysicalTypeName,
                        requestedProps.UOM,
                                    out matchingPhysicalType,
                                    out matchingUnit);
                    if (errorDesc.Length == 0)
                    {
                        // When the resolved type or unit lists one of these names, the direct
                        // match is set aside and rule-based mapping is tried instead.
                        if (matchingPhysicalType.AllNames.Contains("Dimensionles") ||
                            matchingUnit.AllNames.Contains("Unitles"))
                        {
                            errorDesc = GetUnitMapCommon(properties, out unitMap, false);
                        }
                        else
                        {
                            // An exact type-and-UOM match gets full confidence and is flagged as
                            // direct.
                            confidence = 1.0;

                            // create the unit map object
                            unitMap = new VariableUnitMap(matchingPhysicalType, matchingUnit, confidence, true);
                        }
                    }
                }
                else
                {
                    // Reached for VariableProperties built from a name alone or from a name and
                    // UOM, so matching relies on the rules.
                    errorDesc = GetUnitMapCommon(properties, out unitMap, false);
                }

            }
            catch (Exception ex)
            {
                // The exception becomes the error text with its stack trace, so callers check the
                // returned string instead of catching.
                errorDesc = ex.Message + "\r\n" + ex.StackTrace;
            }

            // Append the Method and Class name if the required mapping did not exist
            if (errorDesc.Length > 0)
            {
                // Tags the message with this class and method. ReflectedType.Name yields
                // "VariableUnitMapper", followed by the method signature text.
                errorDesc += "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errorDesc;

        }

    }
}
