/*
 * Sets up tag unit mapping and runs it: a tag's name and engineering unit (UOM) go in, and a
 * mapped physical type and unit come out. Both constructors pass the reporting physical type
 * group, unit group and UOM source to the base class, then load the default rules, so the rules
 * are built from values the base already holds. The UOM source picks one of two rule sets. One
 * names types in uppercase hyphenated form (MASS-FLOW); the other uses spaced mixed-case names
 * (Mass Flow). GetUnitMap sends each lookup to the shared base routine and turns any exception
 * into returned error text.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using BelneLia.DORBEREX.Models;

namespace BelneLia.DORBEREX
{
    /// <summary>
    /// UnitMapper derived class for Belnelia Supplied OPC tags.
    /// </summary>
    public class TagUnitMapper : UnitMapperCommon, IUnitMapper
    {

        #region public functions
        /// <summary>
        /// Constructor for the TagUnitMapper class
        /// </summary>
        /// <param name="currentPhysicalTypeGroup">Current reporting Physical Type Group that tags are expected to be in</param>
        /// <param name="currentUnitGroup">Current reporting Unit Group that tags are expected to be in</param>
        /// <param name="uOMSource">Source for UOM, either extracted from the tag name or the UOM (EU)</param>
        public TagUnitMapper(PhysicalTypeGroup currentPhysicalTypeGroup, UnitGroup currentUnitGroup, UOMSource uOMSource)
            : base(currentPhysicalTypeGroup, currentUnitGroup, uOMSource)
        {
            //Initializing the static mapping rules for this derived TagUnitMapper class
            InitializeDefaultRules();
        }

        /// <summary>
        ///  Constructor that takes in the MapRule as well
        /// </summary>
        /// <param name="currentPhysicalTypeGroup">Current reporting Physical Type Group that tags are expected to be in</param>
        /// <param name="currentUnitGroup">Current reporting Unit Group that tags are expected to be in</param>
        /// <param name="uOMSource">Source for UOM, either extracted from the tag name or the UOM (EU)</param>
        /// <param name="mapRules">Mapping Rules to be applied to lookup unit mapping table</param>
        public TagUnitMapper(PhysicalTypeGroup currentPhysicalTypeGroup, UnitGroup currentUnitGroup, UOMSource uOMSource, List<MapRule> mapRules)
    : base(currentPhysicalTypeGroup, currentUnitGroup, uOMSource, mapRules)
        {
            //Initializing the static mapping rules for this derived TagUnitMapper class
            InitializeDefaultRules();

        }

        /// <summary>
        /// Method to pass in IProperties with TagName and EU and get an IUnitMap clone object populated with mapped units.
        /// </summary>
        /// <param name="properties">Object implementing IProperties interface with atleast TagName and EU</param>
        /// <param name="unitMap">out parameter IUnitMap object that will have mapped units</param>
        /// <returns>Error string with more error details</returns>
        public string GetUnitMap(IProperties properties, out IUnitMap unitMap)
        {
            // An empty string means success. Callers should test the returned text's length, not
            // the out value, to learn whether mapping worked.
            string errorString = "";
            // Assigned before the try so the out parameter is definitely set on the catch path
            // too. After a throw, callers see this null next to the error text unless the shared
            // routine had already written the parameter.
            unitMap = null;

            try
            {
                // The shared base routine matches the properties against the rules loaded by
                // InitializeDefaultRules and returns its own error text, which stays empty on
                // success. This mapper passes false as the third argument.
                errorString = GetUnitMapCommon(properties, out unitMap, false);
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown. The message and stack trace are joined with CRLF
                // into the result, so a failure reaches the caller the same way as any other error
                // string.
                errorString = ex.Message + "\r\n" + ex.StackTrace;
            }

            // Only a non-empty error gets the location suffix, so a successful lookup still
            // returns exactly "".
            if (errorString.Length > 0)
            {
                // Reflection adds the reflected type's name and the method's signature text. The
                // appended line starts with "Routine=TagUnitMapper.", which tells a reader of the
                // log which mapper produced the error.
                errorString = errorString + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
            }

            // The result is never null: it is either "" or error text ending with the Routine
            // line.
            return errorString;
        }


        #endregion public functions        

        #region private functions

        /// <summary>
        /// Method to initialize with some default rules
        /// This should typically have company specific mapping rules that are defined in the derived class constructor
        /// </summary>
        private void InitializeDefaultRules()
        {
            // pType and unit are filled by GetTypeAndUnits and used only by the compound
            // temperature rule. Every other rule passes its type and unit as name strings.
            PhysicalType pType = null;
            Unit unit = null;
            // Holds the head of an OR chain. Each OR call below adds another alternative
            // condition, and the whole chain becomes a single MapRule.
            MapRuleParameters mapRuleParameters;

            // Source selects the rule set. FriendlyName gets its own list, and any other value, EU
            // included, falls through to the default label below.
            switch (Source)
            {
                // FriendlyName set: physical types use uppercase hyphenated names such as
                // TEMPERATURE and MASS-FLOW, with units spelled as in "kg/hr" and "barg".
                case UOMSource.FriendlyName:

                    // The first condition of the compound temperature rule: the tested text ends
                    // with "PCT". The rule matches if any of the three chained conditions holds.
                    mapRuleParameters = new MapRuleParameters() { RuleOperation = MapRuleOperation.EndsWith, RuleCondition = "PCT" };
                    // The lowercase spelling is added as its own alternative next to the uppercase
                    // one.
                    mapRuleParameters.OR(new MapRuleParameters() { RuleOperation = MapRuleOperation.EndsWith, RuleCondition = "pct" });
                    // Regex: optional leading digits, an optional colon (lazy ??), then T or t,
                    // then at least one more character. Tracing "12:TI100": the digits take "12".
                    // The lazy colon first tries to match nothing, which fails on ':', so it then
                    // takes the colon. 'T' and 'I' follow. "TI100" also matches, but a bare "T"
                    // does not, because .+? needs one more character.
                    mapRuleParameters.OR(new MapRuleParameters() { RuleOperation = MapRuleOperation.Regex, RuleCondition = @"^[0-9]*:??[Tt].+?" });
                    // Looks up the temperature type and the F unit in the current reporting groups
                    // and writes them to pType and unit. The MapRule constructor takes these
                    // objects, not the name strings the simpler AddMappingRule overload accepts.
                    GetTypeAndUnits(CurrentPhysicalTypeGroup, CurrentUnitGroup, "TEMPERATURE", "F", out pType, out unit);
                    // The assembled OR chain becomes one rule matched as a whole. allowOverwrite
                    // is passed as true on this call and on every AddMappingRule call in both
                    // sets.
                    AddMappingRule(new MapRule(mapRuleParameters) { MatchingPhysicalType = pType, MatchingUnit = unit }, allowOverwrite: true);
                    // Name rules keyed on a tag's first letter after the same optional
                    // digits-and-colon prefix as the temperature regex. For example, "FIC101" or
                    // "2:fx1" maps to MASS-FLOW in kg/hr.
                    AddMappingRule(MapRuleOperation.Regex.ToString(), @"^[0-9]*:??[Ff].+?", ApplicableProperty.Name, "MASS-FLOW", "kg/hr", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.Regex.ToString(), @"^[0-9]*:??[PP].+?", ApplicableProperty.Name, "Pressure", "barg", allowOverwrite: true);
                    // The class [AaLl] accepts A or L in either case, so "3:LI20" and "AT5" both
                    // map to CONTENTS in percent.
                    AddMappingRule(MapRuleOperation.Regex.ToString(), @"^[0-9]*:??[AaLl].+?", ApplicableProperty.Name, "CONTENTS", "percent", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.Regex.ToString(), @"^[0-9]*:??[Ww].+?", ApplicableProperty.Name, "ENTHALPY-FLO", "MW", allowOverwrite: true);
                    // A name starting with B or b, after the optional prefix, maps to ENERGY in
                    // Btu; E or e below maps to VOLTAGE in Volt.
                    AddMappingRule(MapRuleOperation.Regex.ToString(), @"^[0-9]*:??[Bb].+?", ApplicableProperty.Name, "ENERGY", "Btu", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.Regex.ToString(), @"^[0-9]*:??[Ee].+?", ApplicableProperty.Name, "VOLTAGE", "Volt", allowOverwrite: true);
                    // From here on, rules test the tag's UOM text with IS against an exact unit
                    // spelling. Each rule pairs a raw spelling with a type and unit name from this
                    // set.
                    AddMappingRule(MapRuleOperation.IS.ToString(), "%", ApplicableProperty.UOM, "Contents", "percent", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "atm", ApplicableProperty.UOM, "PRESSURE", "atm", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Bar", ApplicableProperty.UOM, "PRESSURE", "bar", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "barg", ApplicableProperty.UOM, "PRESSURE", "barg", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Bbl/day", ApplicableProperty.UOM, "VOLUME-FLOW", "bbl/day", allowOverwrite: true);
                    // Several raw spellings share one target: "bpd" and "KBPD" both give
                    // VOLUME-FLOW in Mbbl/day.
                    AddMappingRule(MapRuleOperation.IS.ToString(), "bpd", ApplicableProperty.UOM, "VOLUME-FLOW", "Mbbl/day", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "C", ApplicableProperty.UOM, "TEMPERATURE", "C", allowOverwrite: true);
                    // "C" and "degC" both map to TEMPERATURE in C, and "DegF" and "F" both map to
                    // TEMPERATURE in F.
                    AddMappingRule(MapRuleOperation.IS.ToString(), "degC", ApplicableProperty.UOM, "TEMPERATURE", "C", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "DegF", ApplicableProperty.UOM, "TEMPERATURE", "F", allowOverwrite: true);
                    // "degrees" maps to ANGLE, not to a temperature type.
                    AddMappingRule(MapRuleOperation.IS.ToString(), "degrees", ApplicableProperty.UOM, "ANGLE", "deg", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "F", ApplicableProperty.UOM, "TEMPERATURE", "F", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "feet", ApplicableProperty.UOM, "LENGTH", "ft", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "feet/sec", ApplicableProperty.UOM, "VELOCITY", "ft/sec", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "fraction", ApplicableProperty.UOM, "Contents", "fraction", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Gal", ApplicableProperty.UOM, "VOLUME", "gal", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "GPM", ApplicableProperty.UOM, "VOLUME-FLOW", "gal/min", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "inH2O", ApplicableProperty.UOM, "PRESSURE", "in-water", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "KBPD", ApplicableProperty.UOM, "VOLUME-FLOW", "Mbbl/day", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Kg/cm2", ApplicableProperty.UOM, "PRESSURE", "kg/cm2", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "kg/hr", ApplicableProperty.UOM, "MASS-FLOW", "kg/hr", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Kg/Min", ApplicableProperty.UOM, "MASS-FLOW", "kg/min", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "kPa", ApplicableProperty.UOM, "PRESSURE", "kPa", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "kW", ApplicableProperty.UOM, "ENTHALPY-FLO", "KW", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "L/Min", ApplicableProperty.UOM, "VOLUME-FLOW", "l/min", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "lb/hr", ApplicableProperty.UOM, "MASS-FLOW", "lb/hr", allowOverwrite: true);
                    // "lb/hr" and "lbs/hour" both map to MASS-FLOW in lb/hr.
                    AddMappingRule(MapRuleOperation.IS.ToString(), "lbs/hour", ApplicableProperty.UOM, "MASS-FLOW", "lb/hr", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "lbs/min", ApplicableProperty.UOM, "MASS-FLOW", "lb/min", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Liters", ApplicableProperty.UOM, "VOLUME", "l", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "M SCFH", ApplicableProperty.UOM, "MOLE-FLOW", "Mscfh", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "m2-K/W", ApplicableProperty.UOM, "INVERSE-HT-C", "sqm-K/Watt", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "m3/h", ApplicableProperty.UOM, "VOLUME-FLOW", "cum/hr", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "mg/min", ApplicableProperty.UOM, "VOLUME-FLOW", "Mgal/min", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Ml/min", ApplicableProperty.UOM, "VOLUME-FLOW", "N/A", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "MMBTU", ApplicableProperty.UOM, "ENERGY", "MMBtu", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "MMBTU/hr", ApplicableProperty.UOM, "ENTHALPY-FLO", "MMBTU/hr", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "MMSCFD", ApplicableProperty.UOM, "MOLE-FLOW", "MMscfd", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "MW", ApplicableProperty.UOM, "ENTHALPY-FLO", "MW", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Ncmh", ApplicableProperty.UOM, "MOLE-FLOW", "Ncmh", allowOverwrite: true);
                    // "pct" as the whole UOM text maps to Contents in percent, the same as "%".
                    AddMappingRule(MapRuleOperation.IS.ToString(), "pct", ApplicableProperty.UOM, "Contents", "percent", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "pounds", ApplicableProperty.UOM, "MASS", "lb", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "ppm", ApplicableProperty.UOM, "Contents", "ppm", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "psia", ApplicableProperty.UOM, "PRESSURE", "psia", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "PSIG", ApplicableProperty.UOM, "PRESSURE", "psig", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "seconds", ApplicableProperty.UOM, "TIME", "sec", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "STD_m3/h", ApplicableProperty.UOM, "N/A", "N/A", allowOverwrite: true);
                    // "t/h" and "tonne/hr" both map to MASS-FLOW in tonne/hr.
                    AddMappingRule(MapRuleOperation.IS.ToString(), "t/h", ApplicableProperty.UOM, "MASS-FLOW", "tonne/hr", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "tonne/hr", ApplicableProperty.UOM, "MASS-FLOW", "tonne/hr", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Watt/sqm", ApplicableProperty.UOM, "FLUX-HEAT-AR", "Watt/sqm", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Watt/sqm", ApplicableProperty.UOM, "FLUX-HEAT-AR", "Watt/sqm", allowOverwrite: true);
                    // More name rules follow the UOM block. Contains matches DELTAT anywhere in
                    // the name, so "TDELTAT01" gives DELTA-T in F.
                    AddMappingRule(MapRuleOperation.Contains.ToString(), "DELTAT", ApplicableProperty.Name, "DELTA-T", "F", allowOverwrite: true);
                    // EndsWith matches names ending in PEN, for example "H1PEN", which map to
                    // ENTHALPY-FLO in MBtu/hr.
                    AddMappingRule(MapRuleOperation.EndsWith.ToString(), "PEN", ApplicableProperty.Name, "ENTHALPY-FLO", "MBtu/hr", allowOverwrite: true);

                    // Leaving here keeps the EU set from also being added on top of the
                    // FriendlyName rules.
                    break;

                // EU set, also used by default: the same conditions as the FriendlyName set, with
                // types named in spaced mixed case (Mass Flow, Act. Vol. Flow) and units such as
                // "kg/h" and "bar_g".
                case UOMSource.EU:
                default:

                    // The same three OR'ed conditions as the FriendlyName compound rule, built
                    // here as a new chain for this set.
                    mapRuleParameters = new MapRuleParameters() { RuleOperation = MapRuleOperation.EndsWith, RuleCondition = "PCT" };
                    mapRuleParameters.OR(new MapRuleParameters() { RuleOperation = MapRuleOperation.EndsWith, RuleCondition = "pct" });
                    mapRuleParameters.OR(new MapRuleParameters() { RuleOperation = MapRuleOperation.Regex, RuleCondition = @"^[0-9]*:??[Tt].+?" });
                    // Only the type name passed to the lookup differs from the other set
                    // ("Temperature" here). The result is again resolved against the current
                    // reporting groups.
                    GetTypeAndUnits(CurrentPhysicalTypeGroup, CurrentUnitGroup, "Temperature", "F", out pType, out unit);
                    AddMappingRule(new MapRule(mapRuleParameters) { MatchingPhysicalType = pType, MatchingUnit = unit }, allowOverwrite: true);
                    // The first-letter name rules repeat the FriendlyName patterns, with targets
                    // renamed, e.g. F/f gives Mass Flow in kg/h.
                    AddMappingRule(MapRuleOperation.Regex.ToString(), @"^[0-9]*:??[Ff].+?", ApplicableProperty.Name, "Mass Flow", "kg/h", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.Regex.ToString(), @"^[0-9]*:??[PP].+?", ApplicableProperty.Name, "PRESSURE", "bar_g", allowOverwrite: true);
                    // A or L starts, in either case, give Percent in %.
                    AddMappingRule(MapRuleOperation.Regex.ToString(), @"^[0-9]*:??[AaLl].+?", ApplicableProperty.Name, "Percent", "%", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.Regex.ToString(), @"^[0-9]*:??[Ww].+?", ApplicableProperty.Name, "Large Heat Flow", "MW", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.Regex.ToString(), @"^[0-9]*:??[Bb].+?", ApplicableProperty.Name, "Electric Potential", "Btu", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.Regex.ToString(), @"^[0-9]*:??[Ee].+?", ApplicableProperty.Name, "Electric Potential", "V", allowOverwrite: true);
                    // This set's UOM block uses the same raw spellings as the FriendlyName block,
                    // mapped to this set's names: "%" and "pct" both give Percent in %.
                    AddMappingRule(MapRuleOperation.IS.ToString(), "%", ApplicableProperty.UOM, "Percent", "%", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "atm", ApplicableProperty.UOM, "Pressure", "atm", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Bar", ApplicableProperty.UOM, "Pressure", "bar", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "barg", ApplicableProperty.UOM, "Pressure", "bar_g", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Bbl/day", ApplicableProperty.UOM, "Act. Vol. Flow", "barrel/day", allowOverwrite: true);
                    // "bpd" and "KBPD" both give Act. Vol. Flow in kbpd here.
                    AddMappingRule(MapRuleOperation.IS.ToString(), "bpd", ApplicableProperty.UOM, "Act. Vol. Flow", "kbpd", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "C", ApplicableProperty.UOM, "Temperature", "C", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "degC", ApplicableProperty.UOM, "Temperature", "C", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "DegF", ApplicableProperty.UOM, "Temperature", "F", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "degrees", ApplicableProperty.UOM, "Angle", "deg", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "F", ApplicableProperty.UOM, "Temperature", "F", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "feet", ApplicableProperty.UOM, "Length", "fl", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "feet/sec", ApplicableProperty.UOM, "Velocity", "ft/s", allowOverwrite: true);
                    // "fraction" maps to the Percent type with unit "frac.", not a separate
                    // fraction type.
                    AddMappingRule(MapRuleOperation.IS.ToString(), "fraction", ApplicableProperty.UOM, "Percent", @"frac.", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Gal", ApplicableProperty.UOM, "Volume", "gal", allowOverwrite: true);
                    // "GPM" maps to USGPM here, where the FriendlyName set uses gal/min.
                    AddMappingRule(MapRuleOperation.IS.ToString(), "GPM", ApplicableProperty.UOM, "Act. Vol. Flow", "USGPM", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "inH2O", ApplicableProperty.UOM, "Pressure", "inH2O(4C)", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "KBPD", ApplicableProperty.UOM, "Act. Vol. Flow", "kbpd", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Kg/cm2", ApplicableProperty.UOM, "Pressure", "kg/cm2", allowOverwrite: true);
                    // "kg/hr" maps to kg/h. The raw spelling is matched as given, and only the
                    // target unit name differs.
                    AddMappingRule(MapRuleOperation.IS.ToString(), "kg/hr", ApplicableProperty.UOM, "Mass Flow", "kg/h", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Kg/Min", ApplicableProperty.UOM, "Mass Flow", "Kg/min", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "kPa", ApplicableProperty.UOM, "Pressure", "kPa", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "kW", ApplicableProperty.UOM, "Large Heat Flow", "KW", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "L/Min", ApplicableProperty.UOM, "Act. Vol. Flow", "L/min", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "lb/hr", ApplicableProperty.UOM, "Mass Flow", "lb/hr", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "lbs/hour", ApplicableProperty.UOM, "Mass Flow", "lb/hr", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "lbs/min", ApplicableProperty.UOM, "Mass Flow", "lb/min", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Liters", ApplicableProperty.UOM, "Volume", "L", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "M SCFH", ApplicableProperty.UOM, "Molar Flow", "MSCFG", allowOverwrite: true);
                    // "m2-K/W" maps to the Fouling type in C-m2/W in this set.
                    AddMappingRule(MapRuleOperation.IS.ToString(), "m2-K/W", ApplicableProperty.UOM, "Fouling", "C-m2/W", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "m3/h", ApplicableProperty.UOM, "Act. Vol. Flow", "m3/h", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "mg/min", ApplicableProperty.UOM, "Act. Vol. Flow", "MUSGPM", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Ml/min", ApplicableProperty.UOM, "Act. Vol. Flow", "mL/min", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "MMBTU", ApplicableProperty.UOM, "Energy (Lrg)", "MMBtu", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "MMBTU/hr", ApplicableProperty.UOM, "Large Heat Flow", "MMBTU/hr", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "MMSCFD", ApplicableProperty.UOM, "Molar Flow", "MMSCFD", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "MW", ApplicableProperty.UOM, "Large Heat Flow", "MW", allowOverwrite: true);
                    // "Ncmh" maps to Molar Flow in Nm3/h(gas).
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Ncmh", ApplicableProperty.UOM, "Molar Flow", "Nm3/h(gas)", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "pct", ApplicableProperty.UOM, "Percent", "%", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "pounds", ApplicableProperty.UOM, "Mass", "lb", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "ppm", ApplicableProperty.UOM, "Percent", "ppm", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "psia", ApplicableProperty.UOM, "Pressure", "psia", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "PSIG", ApplicableProperty.UOM, "Pressure", "psig", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "seconds", ApplicableProperty.UOM, "Time", "seconds", allowOverwrite: true);
                    // "STD_m3/h" maps to the STDGASFLOW type with a unit of the same spelling.
                    AddMappingRule(MapRuleOperation.IS.ToString(), "STD_m3/h", ApplicableProperty.UOM, "STDGASFLOW", "STD_m3/h", allowOverwrite: true);
                    // "t/h" and "tonne/hr" both give Mass Flow in tonne/h.
                    AddMappingRule(MapRuleOperation.IS.ToString(), "t/h", ApplicableProperty.UOM, "Mass Flow", "tonne/h", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "tonne/hr", ApplicableProperty.UOM, "Mass Flow", "tonne/h", allowOverwrite: true);
                    AddMappingRule(MapRuleOperation.IS.ToString(), "Watt/sqm", ApplicableProperty.UOM, "Heat Flux", "W/m2", allowOverwrite: true);
                    // Contains on the name: any name containing DELTAT gives Delta Temp. in F.
                    AddMappingRule(MapRuleOperation.Contains.ToString(), "DELTAT", ApplicableProperty.Name, "Delta Temp.", "F", allowOverwrite: true);
                    // Names ending in PEN give Large Heat Flow in MBtu/hr, mirroring the last
                    // FriendlyName rule.
                    AddMappingRule(MapRuleOperation.EndsWith.ToString(), "PEN", ApplicableProperty.Name, "Large Heat Flow", "MBtu/hr", allowOverwrite: true);

                    // This closes the default branch, so the EU rules are the last ones added when
                    // Source is anything but FriendlyName.
                    break;

            }
        }

        #endregion private functions
    }
}
