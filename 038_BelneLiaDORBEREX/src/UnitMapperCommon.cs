using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelneLia.DORBEREX.Models;

namespace BelneLia.DORBEREX
{
    /// <summary>
    /// Holds the physical type and unit catalogues, default rules and named custom rule sets.
    /// Public methods report failures as returned text with an appended routine line, and an empty
    /// string means success.
    /// </summary>
    public class UnitMapperCommon
    {
        #region Properties

        #region Property Groups
        protected PhysicalTypeGroup currentPhysicalTypeGroup;
        public PhysicalTypeGroup CurrentPhysicalTypeGroup
        {
            get { return currentPhysicalTypeGroup; }
        }
        protected UnitGroup currentUnitGroup;
        public UnitGroup CurrentUnitGroup { get { return currentUnitGroup; } }
        #endregion

        #region RuleSets & Rule Lists
        /// <summary>
        /// Rules added with IsDefault true live only here, never in any named set. They are not
        /// exported and cannot be removed by set name.
        /// </summary>
        private List<MapRule> defaultRules;

        private List<MapRule> customRules;
        public UOMSource Source {get;}
        public List<MapRule> DefaultMappingRules { get { return defaultRules; } }

        /// <summary>
        /// Each read clears and refills one shared list with every rule from every named set, in
        /// dictionary enumeration order. A caller holding a list from an earlier read sees it
        /// change on the next read. Editing the returned list never reaches the rule sets.
        /// </summary>
        public List<MapRule> CustomMappingRules {
            get {
                // Clearing first keeps rules from an earlier read from being counted twice.
                customRules.Clear();
                if (mapRuleSets != null && mapRuleSets.Count > 0)
                { foreach (var pair in mapRuleSets) { customRules.AddRange(pair.Value); } }
                return customRules; 
            } 
        }

        /// <summary>
        /// Keyed by rule set name with the default string comparer, so set names are
        /// case-sensitive. Every custom rule belongs to exactly one named set.
        /// </summary>
        private Dictionary<string, List<MapRule>> mapRuleSets;
        public Dictionary<string, List<MapRule>> MapRuleSets { get { return mapRuleSets; } }
        #endregion
        #endregion

        #region Instantiation
        /// <summary>
        /// Custom rules added without a set name go to this set. Callers may use the same name
        /// explicitly to reach it.
        /// </summary>
        private string defaultCustomSetName = "defaultCustomSet";

        /// <summary>
        /// Creates an instanceof UnitMapper Common Class.
        /// </summary>
        public UnitMapperCommon(PhysicalTypeGroup currentPhysicalTypeGroup, UnitGroup currentUnitGroup, UOMSource uOMSource)
        {
            this.currentPhysicalTypeGroup = currentPhysicalTypeGroup;
            this.currentUnitGroup = currentUnitGroup;
            Source = uOMSource;
            mapRuleSets = new Dictionary<string, List<MapRule>>();
            defaultRules = new List<MapRule>();
            customRules = new List<MapRule>();
        }

        /// <summary>
        /// Creates an instanceof UnitMapper Common Class using the given custom mapping rules.
        /// </summary>
        public UnitMapperCommon(PhysicalTypeGroup currentPhysicalTypeGroup, UnitGroup currentUnitGroup, UOMSource uOMSource, List<MapRule> mapRules)
        {
            this.currentPhysicalTypeGroup = currentPhysicalTypeGroup;
            this.currentUnitGroup = currentUnitGroup;
            Source = uOMSource;
            mapRuleSets = new Dictionary<string, List<MapRule>>();
            defaultRules = new List<MapRule>();
            customRules = new List<MapRule>();
            // A null rule list makes AddMappingRuleset return an error text, which is dropped
            // here. The instance is then built with no custom set.
            AddMappingRuleset(defaultCustomSetName,mapRules);
        }
        #endregion

        #region Methods

        #region Unit Map Rules

        #region Adding Rules

        /// <summary>
        /// Add unit map rule to mapping rules defined.
        /// </summary>
        public string AddMappingRule(MapRule rule, bool allowOverwrite = false)
        {
            string errMsg = "";
            try
            {
                if (allowOverwrite)
                {
                    // Duplicates are not checked, so the same rule added twice is evaluated twice
                    // and lowers rule-based confidence.
                    DefaultMappingRules.Add(rule);
                }
                else
                {
                    // Non-default rules go into the default custom set, which is created on first
                    // use.
                    errMsg = AddMappingRule(rule, defaultCustomSetName);
                }
            }
            /// Catch unhandled exceptions, include stack trace and exception message
            catch (Exception ex)
            {
                // Errors are returned as text rather than thrown. The message and stack trace are
                // separated by CRLF.
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                // A line naming the class and method signature is appended to every non-empty
                // error, so nested calls stack one such line per level.
                errMsg = errMsg + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name+"."+MethodBase.GetCurrentMethod().ToString();
            }

            return errMsg;
        }

        /// <summary>
        /// Adds a unit map rule with string-based physical type and unit names.
        /// </summary>
        /// <param name="ruleOperation">Operator used for evaluating the rule condition. Must be one of the predefined valid operators. Consult class documentation for valid values.</param>
        /// <param name="ruleCondition">Rule condition string to be evaluated. Consult class documentation for details on expected string format and semantics.</param>
        /// <param name="applyOn">Property to which this rule applies. Must be either 'Name' or 'UOM'. Consult class documentation for valid values.</param>
        /// <param name="physicalTypeName">Name of the physical type to be mapped. This is resolved against the list of allowed physical types.</param>
        /// <param name="unitName">Name of the unit to be mapped. This is resolved against the list of allowed units.</param>
        /// <param name="allowOverwrite">
        /// Indicates whether this rule should be added to the default rule set (true) or to the user-defined rule set (false).
        /// <br/>
        /// Set to true to add the rule as a default (built-in) rule; set to false to add as a custom rule.
        /// </param>
        /// <returns>
        /// Returns an error message string if the operation fails; otherwise, returns an empty string.
        /// </returns>
        public string AddMappingRule(string ruleOperation, string ruleCondition, ApplicableProperty applyOn, string physicalTypeName, string unitName, bool allowOverwrite=false)
        {
            string errMsg = "";
            try
            {
                // Looks up by name without a Source filter, unlike the overload that takes a rule
                // set name, which filters by this instance's Source.
                errMsg = CurrentPhysicalTypeGroup.GetPhysicalTypeByName(physicalTypeName, out PhysicalType xPhysicalType);
                if (errMsg.Length > 0) { goto here; }
                errMsg = CurrentUnitGroup.GetUnitByName(unitName, physicalTypeName, out Unit xUnit);
                if (errMsg.Length > 0) { goto here; }
                MapRule rule = new MapRule(ruleOperation, ruleCondition, applyOn, xPhysicalType, xUnit);
                // The returned error from the inner add is dropped, so a failure there is not
                // reported by this overload.
                AddMappingRule(rule, allowOverwrite);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
        here:
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }

        /// <summary>
        /// Adds a unit map rule to the specified named rule set using string-based physical type and unit names.
        /// </summary>
        /// <param name="ruleOperation">Operator used for evaluating the rule condition. Must be one of the predefined valid operators. Consult class documentation for valid values.</param>
        /// <param name="ruleCondition">Rule condition string to be evaluated. Consult class documentation for details on expected string format and semantics.</param>
        /// <param name="applyOn">Property to which this rule applies. Must be either 'Name' or 'UOM'. Consult class documentation for valid values.</param>
        /// <param name="physicalTypeName">Name of the physical type to be mapped. This is resolved against the list of allowed physical types.</param>
        /// <param name="unitName">Name of the unit to be mapped. This is resolved against the list of allowed units.</param>
        /// <param name="ruleSetName">Name of the rule set to which this rule should be added.</param>
        /// <returns>
        /// Returns an error message string if the operation fails; otherwise, returns an empty string.
        /// </returns>
        public string AddMappingRule(string ruleOperation,string ruleCondition, ApplicableProperty applyOn, string physicalTypeName, string unitName, string ruleSetName)
        {
            string errMsg = "";
            try
            {
                // GetTypeAndUnits reports lookup failures and exceptions. No rule is created when
                // it returns an error.
                errMsg = GetTypeAndUnits(physicalTypeName, unitName, out PhysicalType xPhysicalType, out Unit xUnit);
                if (errMsg.Length > 0) { goto here; }
                MapRule rule = new MapRule(ruleOperation, ruleCondition, applyOn, xPhysicalType, xUnit);

                errMsg = AddMappingRule(rule, ruleSetName);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
        here:
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }

        /// <summary>
        /// Adds a unit map rule to the specified custom rule set.
        /// </summary>
        /// <param name="rule">The <see cref="MapRule"/> to add to the custom rule set.</param>
        /// <param name="ruleSetName">The name of the rule set to which the rule should be added.</param>
        /// <returns>
        /// A string containing an error message if the rule could not be added; otherwise, an empty string.
        /// </returns>
        public string AddMappingRule(MapRule rule, string ruleSetName)
        {
            string errMsg = "";
            try
            {
                // The rule is appended to the live list. If the set was registered through
                // AddMappingRuleset, this is the caller's own list, so the caller sees the new
                // rule.
                if (MapRuleSets.ContainsKey(ruleSetName)) { MapRuleSets[ruleSetName].Add(rule);}
                else {
                    List<MapRule> rules = new List<MapRule>();
                    rules.Add(rule);
                    mapRuleSets.Add(ruleSetName, rules);
                }
            }
            /// Catch unhandled exceptions, include stack trace and exception message
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name+"."+MethodBase.GetCurrentMethod().ToString();
            }

            return errMsg;
        }

        /// <summary>
        /// Adds a new custom rule set to the unit map, or appends rules to an existing set with the same name.
        /// </summary>
        /// <param name="ruleSetName">The name of the unit map rule set to add or update.</param>
        /// <param name="rules">The list of <see cref="MapRule"/> objects to add to the custom rule set. Cannot be null.</param>
        /// <returns>
        /// A string containing an error message if the operation fails; otherwise, an empty string.
        /// </returns>
        public string AddMappingRuleset(string ruleSetName,List<MapRule> rules)
        {
            // Validation happens in this order: a null list first, then an empty name. A null list
            // with an empty name therefore reports only the list problem.
            string errMsg = "";

            try
            {
                if (rules == null)
                {
                    errMsg = "No rules provided for rule set. Ruleset will not be added.";
                    goto here;
                }
                if (String.IsNullOrEmpty(ruleSetName))
                {
                    errMsg = "Ruleset name cannot be empty. Please provide a valid name.";
                    goto here;
                }
                if (MapRuleSets.ContainsKey(ruleSetName))
                {
                    // Appending to an existing set keeps its earlier rules and adds duplicates
                    // without checking.
                    mapRuleSets[ruleSetName].AddRange(rules);
                }
                else
                {
                    // A new set keeps a reference to the caller's list rather than a copy. Later
                    // changes on either side are shared.
                    MapRuleSets.Add(ruleSetName,rules);
                }
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
        here:
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }
        #endregion

        #region Retrieving Rules

        /// <summary>
        /// Retrieves the list of unit map rules associated with the specified rule set name.
        /// </summary>
        /// <param name="ruleSetName">The name of the unit map rule set to retrieve.</param>
        /// <param name="rules">When this method returns, contains the list of <see cref="MapRule"/> objects
        /// associated with the specified rule set name, or <c>null</c> if the rule set is not found.</param>
        /// <returns>
        /// A string containing an error message if the operation fails; otherwise, an empty string.
        /// </returns>
        public string GetMappingRuleSet(string ruleSetName, out List<MapRule> rules)
        {
            string errMsg = "";
            // An unknown set name returns null with no error text, unlike GetRuleSetByName, which
            // reports one. A null name throws inside ContainsKey, and that is returned as error
            // text.
            rules = null;
            try
            {
                if (MapRuleSets.ContainsKey(ruleSetName))
                {
                    // Hands out the stored list itself, so edits by the caller change the rule
                    // set.
                    rules = MapRuleSets[ruleSetName];
                }
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }

            return errMsg;
        }

        /// <summary>
        /// Retrieves the combined list of all unit map rules currently available
        /// </summary>
        /// <returns>A list of all map rules currently available</returns>
        public IList<MapRule> GetAllMappingRules()
        {
            // The order is defaults first, then custom rules. GetMapWithName stops at the first
            // match, so a default rule hides a custom rule that would match the same name.
            List<MapRule> rules= new List<MapRule>();

            (rules as List<MapRule>).AddRange(DefaultMappingRules);
            (rules as List<MapRule>).AddRange(CustomMappingRules);
            return rules;
        }

        /// <summary>
        /// Method to list the current custom mapping rules
        /// </summary>
        /// <returns>A list of maps rules whose source is a custom source</returns>
        public IList<MapRule> GetCustomMappingRules()
        {
            // Returns the shared list that is rebuilt on every access to CustomMappingRules.
            return CustomMappingRules;
        }

        /// <summary>
        /// Method to list the current default map rules
        /// </summary>
        /// <returns>A list of map rules whose source is the system default</returns>
        public IList<MapRule> GetDefaultMappingRules()
        {
            // Returns the live default list. Adding to it through this interface adds default
            // rules.
            return DefaultMappingRules;
        }

        #endregion Retrieving Rules

        #endregion Unit Map Rules

        #region Unit Map Retrieval

        #region Retrieve Type & Unit
        /// <summary>
        /// Retrieves the physical type and unit from the provided physical group and unit group,
        /// matching them by their name.
        /// </summary>
        /// <param name="typeName">The name of the physical type to search for.</param>
        /// <param name="uomStr">The name of the unit to search for.</param>
        /// <param name="type">
        /// When this method returns, if the type is found, this contains the PhysicalType that matched
        /// the provided typeName. If no match is found, this parameter will be null.
        /// </param>
        /// <param name="unit">
        /// When this method returns, if the unit is found, this contains the Unit that matched
        /// the provided uomStr. If no match is found, this parameter will be null.
        /// </param>
        public void GetTypeAndUnits(PhysicalTypeGroup currentTypeGroup, UnitGroup currentUnitGroup, string typeName, string uomStr, out PhysicalType type, out Unit unit)
        {
            // Error texts from both lookups are discarded. A name that is not found shows up only
            // as the out value left by the group.
            currentTypeGroup.GetPhysicalTypeByName(typeName, Source, out type);
            currentUnitGroup.GetUnitByName(uomStr, typeName, Source, out unit);
        }

        /// <summary>
        /// Retrieves the physical type and unit from the current physical group and unit group,
        /// matching them by their name.
        /// </summary>
        /// <param name="typeName">The name of the physical type to search for.</param>
        /// <param name="uomStr">The name of the unit to search for.</param>
        /// <param name="type">
        /// When this method returns, if the type is found, this contains the PhysicalType that matched
        /// the provided typeName. If no match is found, this parameter will be null.
        /// </param>
        /// <param name="unit">
        /// When this method returns, if the unit is found, this contains the Unit that matched
        /// the provided uomStr. If no match is found, this parameter will be null.
        /// </param>
        /// <returns>
        /// Returns an error message string if the operation fails; otherwise, returns an empty string.
        /// </returns>
        public string GetTypeAndUnits(string typeName, string uomStr, out PhysicalType type, out Unit unit)
         {
            string errMsg = "";
            type = null;
            unit = null;
            try
            {
                 // The unit lookup runs only if the type lookup succeeds. Error texts from either
                 // lookup, and exceptions, become the returned message.
                 errMsg = CurrentPhysicalTypeGroup.GetPhysicalTypeByName(typeName, Source, out type);
                 if (errMsg.Length == 0) { errMsg = CurrentUnitGroup.GetUnitByName(uomStr, typeName, Source, out unit); }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }

            return errMsg;
        }
        #endregion

        #region Get Map with RuleSet info
        /// <summary>
        /// Retrieves the unit map rules associated with the specified custom rule set name.
        /// </summary>
        /// <param name="ruleSetName">The name of the unit map rule set to retrieve.</param>
        /// <param name="ruleSet">When this method returns, contains the list of rules associated with the specified rule set name,
        /// or <c>null</c> if the rule set is not found.</param>
        /// <returns>
        /// A string containing an error message if the operation fails; otherwise, an empty string.
        /// </returns>
        public string GetRuleSetByName(string ruleSetName, out List<MapRule> ruleSet)
        {
            string errMsg = "";
            ruleSet = null;
            try
            {
                if (MapRuleSets.ContainsKey(ruleSetName))
                {
                    ruleSet=MapRuleSets[ruleSetName];
                }
                else
                {
                    // Unlike GetMappingRuleSet, a missing set is reported as an error here.
                    errMsg = "Rule (" + ruleSetName + ") could not be found.";
                }
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }

        #endregion

        #region Map with specific property

        #region Map with Name
        /// <summary>
        /// Method that helps map a property by its name alone.
        /// This works in all cases that follow the allowed default and custom mapping rules.
        /// </summary>
        /// <param name="prop">
        /// The property name to apply the custom or default mapping rules to.
        /// </param>
        /// <param name="applyOn">
        /// Enumeration that takes the form of a name or unit. Valid values are specified in ApplicableProperty enum.
        /// </param>
        /// <param name="matchingRules">
        /// A List containing the rules that "fired" during application of a mapping rule.
        /// These rules may be from the custom mapping rules defined or from the default rule set.
        /// The first applicable rule will be from the custom rule set assuming it was not tested negative.
        /// </param>
        /// <param name="ignoreDefault">Ignore default set of rules, if <paramref name="ignoreDefault"/> is true.</param>
        protected string ApplyMappingRules(string prop, ApplicableProperty applyOn, out List<MapRule> matchingRules,bool ignoreDefault)
        {
            string errMsg = "";
            matchingRules = new List<MapRule>();
            try
            {
                //Apply user defined rules first
                IEnumerable<MapRule> customSelectedMapRules = GetCustomMappingRules().Where((MapRule r) => r.ApplyOn == applyOn && r.IsActive);
                // Custom rules run before defaults so their matches come first in matchingRules.
                // GetUnitMapCommon builds the map from element 0.
                if (customSelectedMapRules.Any())
                {
                    errMsg = ApplyMappingRules(prop, customSelectedMapRules.ToList() as List<MapRule>, ref matchingRules);
                    // A failure in the custom pass stops evaluation before the defaults are tried.
                    if (errMsg.Length > 0) { goto here; }
                }

                //Lastly apply default rules
                if (!ignoreDefault)
                {
                    IEnumerable<MapRule> defaultSelectedMapRules = GetDefaultMappingRules().Where((MapRule r) => r.ApplyOn == applyOn && r.IsActive);
                    if (defaultSelectedMapRules.Any())
                    {
                        // Defaults are appended after custom matches in the same list. Nothing
                        // stops at the first hit, so every rule that fires is collected.
                        errMsg = ApplyMappingRules(prop, defaultSelectedMapRules.ToList() as List<MapRule>, ref matchingRules);
                    }
                }
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            here:
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }

        /// <summary>
        /// Applies a set of unit mapping rules to a given string argument.
        /// This method iterates through the provided mapping rules and, for each rule,
        /// checks if the rule condition is applicable to the given argument. If so, the rule is added to the list of matching rules.
        /// </summary>
        /// <param name="ruleArg">
        /// The string to which the mapping rules will be applied.
        /// </param>
        /// <param name="rules">
        /// The list of <see cref="MapRule"/> objects to be applied to the string argument.
        /// Each rule defines a condition and associated mapping logic.
        /// </param>
        /// <param name="matchingRules">
        /// A reference to a list that will be populated with all <see cref="MapRule"/> objects
        /// that successfully match the string argument.
        /// </param>
        /// <returns>
        /// Returns an error message as a string if an exception occurs; otherwise, returns an empty string.
        /// </returns>
        private string ApplyMappingRules(string ruleArg, List<MapRule> rules, ref List<MapRule> matchingRules)
        {
            string errMsg = "";
            try
            {
                // A null rule list simply adds nothing.
                if (rules != null)
                {
                    foreach (MapRule rule in rules)
                    {
                        // An exception from one rule stops the loop. Matches collected before it
                        // stay in matchingRules and the error is returned.
                        if (rule.ApplyTo(ruleArg))
                        {
                            matchingRules.Add(rule);
                        }
                    }
                }
            }
                //Catch unhandled exceptions, include stack trace, exception message
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }

        /// <summary>
        /// Retrieves the map rule that matches the given variable name.
        /// Returns <c>>null</c> if no matching rule is found.
        /// </summary>
        /// <param name="variableName">
        /// Name of variable to match using as mapping rule
        /// </param>
        /// <param name="physicalType">
        /// Out argument that lists the physical type from map if any.
        /// </param>
        /// <param name="unit">
        /// Out argument that lists the UOM from map if any.
        /// </param>
        /// <returns>
        /// An error message string if an error occurs; otherwise, an empty string.
        /// </returns>
        public string GetMapWithName(string variableName,out PhysicalType physicalType,out Unit unit)
        {
            string errMsg = "";
            physicalType = null; unit = null;
            try
            {
                // Null and empty names are rejected before any rule is evaluated.
                if (String.IsNullOrEmpty(variableName))
                {
                    errMsg = "Variable name cannot be empty";
                    goto here;
                }
                IList<MapRule> allRules = GetAllMappingRules();
                // Only active rules that apply to names are tried, in default-then-custom order.
                // The first rule whose condition holds supplies both outputs.
                for (int i = 0; i < allRules.Count; i++)
                {
                    MapRule mapRule = allRules[i];
                    if (!mapRule.IsActive || mapRule.ApplyOn != ApplicableProperty.Name) { continue; }
                    mapRule.Compile(out Func<string, bool> rule);
                    if (mapRule.ApplyTo(variableName))
                    {
                        physicalType = mapRule.MatchingPhysicalType;
                        unit = mapRule.MatchingUnit;
                        break;
                    }
                }
                // The call counts as a miss only when both outputs are null. A matching rule that
                // carries a null type but a unit, or the reverse, is returned without an error.
                if (physicalType==null&&unit==null)
                {
                    errMsg = String.Format("\"{0}\" does not pass rule tests.", variableName);
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
        here:
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }
        #endregion

        #region Map with Units

        /// <summary>
        /// Retrieves physical types and units based on a uom string; this method will error out if the
        /// element count of the returned unit list and physical type list do not match.
        /// Assumption is that at least one physical type exists for a unit checked with the present source.
        /// </summary>
        /// <param name="uomString">
        /// UOM string to use for mapping.
        /// </param>
        /// <param name="xPhysicalTypes">
        /// Out argument containing a list of mapped physical type; this method will error out if the
        /// element count of the returned unit list and physical type list do not match.
        /// </param>
        /// <param name="xUnits">
        /// Out argument containing a list of mapped units; this method will error out if the
        /// element count of the returned unit list and physical type list do not match.
        /// </param>
        /// <returns>
        /// An error message string if an error occurs; otherwise, an empty string.
        /// </returns>
        public string GetMapWithUom(string uomString, out IList<PhysicalType> xPhysicalTypes, out IList<Unit> xUnits)
        {
            string errMsg = "";
            xPhysicalTypes = null;
            xUnits = null;
            try
            {
                // Uses this instance's Source. The overload below accepts another source for the
                // same lookup.
                errMsg = GetMapWithUom(uomString, Source, out xPhysicalTypes, out xUnits);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }

        /// <summary>
        /// Retrieves physical types and units based on a uom string and a UOM source; this method will error out if the
        /// element count of the returned unit list and physical type list do not match.
        /// Assumption is that at least one physical type exists for a unit checked with given UOM source.
        /// </summary>
        /// <param name="uomString">
        /// UOM string to use for mapping.
        /// </param>
        /// <param name="source">
        /// UOM source to use for mapping.
        /// </param>
        /// <param name="xPhysicalTypes">
        /// Out argument containing a list of mapped physical type; this method will error out if the
        /// element count of the returned unit list and physical type list do not match.
        /// </param>
        /// <param name="xUnits">
        /// Out argument containing a list of mapped units; this method will error out if the
        /// element count of the returned unit list and physical type list do not match.
        /// </param>
        /// <returns>
        /// An error message string if an error occurs; otherwise, an empty string.
        /// </returns>
        public string GetMapWithUom(string uomString, UOMSource source, out IList<PhysicalType> xPhysicalTypes, out IList<Unit> xUnits)
        {
            string errMsg = "";
            IEnumerable<Unit>? m_unit = null;
            // xPhysicalTypes starts as an empty list and xUnits as null. On an early error the
            // caller sees this pair, or units already filled in with types empty.
            xPhysicalTypes = new List<PhysicalType>();
            IEnumerable<PhysicalType>? m_xtypes;
            List<PhysicalType>? compTypes = new List<PhysicalType>();
            xUnits = null;
            try
            {
                if (String.IsNullOrEmpty(uomString))
                {
                    errMsg = "UOM string cannot be empty.";
                    goto here;
                }
                // An empty or whitespace-free string passes the check above. Matching rules, such
                // as case handling, are decided by the unit group.
                errMsg = CurrentUnitGroup.GetUnitsByName(uomString, source, out m_unit);
                if (errMsg.Length > 0) { goto here; }
                if (m_unit != null && m_unit.Any())
                {
                    // The enumeration is copied so that xUnits stays fixed while the loop queries
                    // the type group.
                    xUnits = new List<Unit>(m_unit);
                    foreach (Unit unit in xUnits)
                    {
                        // A unit's PhysicalType is a name, and it may resolve to several types.
                        // The two out lists are then not index-aligned. For example, two units
                        // where one maps to two types give 2 units and 3 types.
                        errMsg=CurrentPhysicalTypeGroup.GetPhysicalTypesByName(unit.PhysicalType, source, out m_xtypes);
                        if (errMsg.Length > 0) { goto here; }
                        // One unit without a type aborts the whole lookup. Types gathered so far
                        // are not published because xPhysicalTypes is assigned only after the
                        // loop.
                        if (m_xtypes == null || !m_xtypes.Any())
                        {
                            errMsg = String.Format("No physical type corresponds to {0}", unit.PhysicalType);
                            goto here;
                        }
                        else
                        {
                            compTypes.AddRange(m_xtypes);
                        }
                    }
                    // Types are listed in unit order, with duplicates kept when two units share a
                    // type.
                    xPhysicalTypes = compTypes;
                }
                else
                {
                    errMsg = String.Format("No units match given UOM {0}", uomString);
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
        here:
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }
        #endregion

        #region Map with Unit Type and UOM
        /// <summary>
        /// Retrieves an appropriate physical type and unit based on unit type name and uom string.
        /// This method assumes that unitypeName and uom string match.
        /// Returns <c>>null</c> if no matching rule is found.
        /// </summary>
        /// <param name="unitTypeName">
        /// Name of type for mapping
        /// </param>
        /// <param name="UOMString">
        /// UOM for mapping
        /// </param>
        /// <param name="physicalType">
        /// Out argument containing physical type for given type (type name or unit).
        /// </param>
        /// <param name="unit">
        /// Out argument containing map unit for given unit or type name.
        /// </param>
        /// <returns>
        /// An error message string if an error occurs; otherwise, an empty string.
        /// </returns>
        public string GetMapWithUnitTypeAndUOM(string unitTypeName,string UOMString,out PhysicalType physicalType,out Unit unit)
        {
            string errMsg = "";
            physicalType = null;unit=null;
            try
            {
                // The source-aware overload is tried first. It returns an error rather than null
                // when the type name is unknown, so the fallbacks below run only for outputs it
                // left null.
                errMsg = GetMapWithUnitTypeAndUOM(unitTypeName, UOMString, Source, out physicalType, out unit);
                if (errMsg.Length > 0) { goto here; }
                // A missing type falls back to the named dimensionless type, and a missing unit
                // falls back to the unitless unit of that type. Both names must exist in the
                // groups or an error is returned.
                if (physicalType==null)
                {
                    errMsg = CurrentPhysicalTypeGroup.GetPhysicalTypeByName("Dimensionles", out physicalType);
                    if (errMsg.Length > 0) { goto here; }
                }
                if (unit==null)
                {
                    errMsg = CurrentUnitGroup.GetUnitByName("Unitless", "Dimensionles", out unit);
                    if (errMsg.Length > 0) { goto here; }
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
        here:
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }

        /// <summary>
        /// Retrieves an appropriate physical type and unit based on unit type name and uom string.
        /// </summary>
        /// <param name="unitTypeName">
        /// Type name to use for mapping
        /// </param>
        /// <param name="UOMString">
        /// UOM to use for mapping.
        /// </param>
        /// <param name="source">
        /// Specific UOM source to use for mapping.
        /// </param>
        /// <param name="physicalType">
        /// Out argument for mapped physical type. This method assumes that typename and UOM string conform.
        /// if they do not, an error message is returned in errMsg return value.
        /// </param>
        /// <param name="unit">Out argument for mapped unit. This method assumes that typename and UOM string match.
        /// if they do not, an error message is returned in errMsg return value.
        /// </param>
        public string GetMapWithUnitTypeAndUOM(string unitTypeName, string UOMString, UOMSource source, out PhysicalType physicalType, out Unit unit)
        {
            string errMsg = "";
            physicalType = null; unit = null;
            try
            {
                // Compared with "" rather than by length. A null error text would pass as success
                // here and then fail on physicalType.Name.
                errMsg = CurrentPhysicalTypeGroup.GetPhysicalTypeByName(unitTypeName, source, out physicalType);
                if (errMsg != "") { goto here; }
                // The unit is searched only within the type just found, so a UOM belonging to a
                // different type is not matched.
                errMsg = CurrentUnitGroup.GetUnitByName(UOMString, physicalType.Name, out unit);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
        here:
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }
        #endregion

        #endregion Map with specific property
        #endregion Unit Map Retrieval

        #region Unit Map programmatic mapping
        /// <summary>
        /// Helper method to compute unit map of a property.
        /// This method returns a tag unit map or a variable unit map.
        /// These objects are composed of a physical type, a unit and a confidence level.
        /// This method only attempts to compute a unit map based on the string representation
        /// of the mapping rules that are setup on this instance of UnitMapper.
        /// </summary>
        /// <param name="ignoreDefault">Ignore the inbuilt mapping rules, if true.</param>
        /// <returns>
        /// return error message as a string if any errors occur, otherwise
        /// returns empty string.
        /// </returns>
        public string GetUnitMapCommon(IProperties props,out IUnitMap unitMap,bool ignoreDefault=false)
        {
            string errMsg = "";
            unitMap = null;
            // Name and UOM are compared with "" below, so a null value is not treated as empty. A
            // null UOM with a non-empty name goes into the first branch.
            string name = props.Name; string uom = props.UOM;
            List<MapRule> matchingRules = new List<MapRule>();
            try
            {
                if (uom != "" && name != "")
                {
                    // A UOM string that matches catalogue units wins over every rule, and only the
                    // catalogue lookup for the configured Source is used. Rules are consulted only
                    // when the catalogue returns no unit for that string.
                    errMsg = currentUnitGroup.GetUnitsByName(uom, Source, out IEnumerable<Unit> units);
                    if (errMsg.Length > 0) { goto here; }
                    if (units != null && units.Count() != 0)
                    {
                        //confidence is indirectly proportional to the number of matching units matching a given UOM
                        double hf = 1.0 / units.Count();
                        //Default retrieved map is the first retrieved that isn't a delta as they denote temperature differences
                        //and aren't the standard temperature measure 
                        Unit unit = units.FirstOrDefault(unit => !unit.PhysicalType.ToLower().Contains("delta"));
                        // When every candidate is a delta type, the first unit is taken so a match
                        // is still produced.
                        if (unit == null)
                        {
                            unit= units.FirstOrDefault();
                        }
                        // Any error from this lookup is not checked. If the unit's type is not in
                        // the group, the map is built with whatever this call leaves in
                        // physicalType.
                        currentPhysicalTypeGroup.GetPhysicalTypeByName(unit.PhysicalType, out PhysicalType physicalType);
                        //create a TagunitMap if the IPropeties argument supplied is a tag property
                        if (props is TagProperties)
                        {
                            unitMap = new TagUnitMap(physicalType, unit, (!Double.IsNaN(hf)) ? hf : 0);
                        }
                        if(props is VariableProperties)
                        {
                            //Else create a vaiable unit map from the variable properties
                            unitMap = new VariableUnitMap(physicalType, unit, (!Double.IsNaN(hf)) ? hf : 0,true);
                        }
                    }
                    else
                    {
                        // Name rules are tried only when no UOM rule fired. The name is never used
                        // to narrow down a catalogue hit.
                        errMsg = ApplyMappingRules(uom, ApplicableProperty.UOM, out matchingRules,ignoreDefault);
                        if (errMsg.Length > 0) { goto here; }
                        // The name is known to be non-empty inside this branch, so this check on
                        // it always passes.
                        if (matchingRules.Count <= 0 && !(name=="")) {
                            errMsg = ApplyMappingRules(name, ApplicableProperty.Name, out matchingRules, ignoreDefault);
                            if (errMsg.Length > 0) { goto here; }
                        }
                    }
                }
                else if (name!=""&&uom=="")
                {
                    errMsg = ApplyMappingRules(name, ApplicableProperty.Name, out matchingRules,ignoreDefault);
                    if (errMsg.Length > 0) { goto here; }
                }
                else
                {
                    errMsg = "Name cannot be empty.";
                    if (errMsg.Length > 0) { goto here; }
                }
                // unitMap is still null when no catalogue unit matched, and also when props is of
                // an unhandled type.
                if (unitMap == null)
                {
                    if (matchingRules.Count>0)
                    {
                        // matchingRules holds active custom matches before default matches, so
                        // element 0 is a custom rule whenever any custom rule fired. Confidence is
                        // 1 divided by the number of rules that fired. For example, 3 matching
                        // rules give about 0.333 for the first one.
                        if (props is TagProperties)
                        {
                            unitMap = new TagUnitMap(matchingRules[0].MatchingPhysicalType, matchingRules[0].MatchingUnit, 1.0/matchingRules.Count);
                        }
                        if (props is VariableProperties)
                        {
                            unitMap = new VariableUnitMap(matchingRules[0].MatchingPhysicalType, matchingRules[0].MatchingUnit, 1.0 / matchingRules.Count, false);
                        }
                    }
                    else
                    {
                        // This message names only the UOM, even when the name rules were the ones
                        // tried last.
                        errMsg = String.Format("No unit matching UOM: {0}",uom);
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            here:
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }
        #endregion

        #region Import/Export Rules

        #region Export
        /// <summary>
        /// Retrieves all map rules currently configured. The returned list is a new
        /// list and will not be backed by the current configuration.
        /// </summary>
        /// <param name="mapRules">Contains the default and custom mapping rules concatenated
        /// in that order. In other words, the default mapping rules come first and the custom last.</param>
        /// <returns>
        /// An error message string if an error occurs; otherwise, an empty string.
        /// </returns>
        public string GetAllMapRules(out List<MapRule> mapRules)
        {
            string errMsg = "";
            mapRules = new List<MapRule>();
            try
            {
                // A new list is built, so changes to it do not reach the stored rules. The rule
                // objects themselves are still shared.
                mapRules = DefaultMappingRules.Concat(CustomMappingRules).ToList();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }

            return errMsg;
        }

        /// <summary>
        /// Serializes all user-defined unit map rules into a JSON string.
        /// WARNING: DOES NOT export the default rule set.
        /// </summary>
        /// <param name="jsonMapRules">string that is decorated as a JSON object containing all the custom mapping rules IDefined.</param>
        /// <returns>
        /// An error message string if an error occurs; otherwise, an empty string.
        /// </returns>
        public string ExportCustomMapRules(out string jsonMapRules)
        {
            string errMsg = ""; jsonMapRules = "";
            try
            {
                jsonMapRules = "";
                // With no custom sets, the JSON output stays an empty string and no error is
                // returned. Default rules are never exported.
                if (MapRuleSets.Count >= 1) {
                    errMsg = JsonHelperClasses.JsonHelper.GetJsonForRuleSets(MapRuleSets,out jsonMapRules);
                    if (errMsg.Length > 0) { goto here; }
                }
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            here:
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }

        /// <summary>
        /// Transform all rule sets into a list of Data Transfer Object modelled POCOs
        /// </summary>
        /// <param name="mapRuleSets">All Rule sets as a dictionary of name and rule lists.</param>
        /// <param name="mapRuleSetsJson">List of Data Transfer Object format POCOs.</param>
        /// <returns>
        /// An error message string if an error occurs; otherwise, an empty string.
        /// </returns>
        private string CreatePOCOs(Dictionary<string, List<MapRule>> mapRuleSets, out List<BelneLia.DORBEREX.Json.MapRuleSetDto> mapRuleSetsJson)
        {
            string errMsg = "";
            mapRuleSetsJson = new List<BelneLia.DORBEREX.Json.MapRuleSetDto>();
            try
            {
                if (mapRuleSets != null && mapRuleSets.Count>0)
                {
                    foreach (KeyValuePair<string,List<MapRule>> pair in mapRuleSets)
                    {
                        // Only the operation, condition, type and unit are carried over. ApplyOn,
                        // IsActive and Name are not part of the exported record.
                        List<MapRuleDto> mapRules = pair.Value.Select((MapRule r) => new MapRuleDto(r.RuleParameters.RuleOperation.ToString(),r.RuleParameters.RuleCondition, r.MatchingPhysicalType, r.MatchingUnit)).ToList();
                        mapRuleSetsJson.Add(new Json.MapRuleSetDto(pair.Key,mapRules));
                    }
                }
            }
            catch (Exception e)
            {
                errMsg = e.Message + "\r\n" + e.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }

        /// <summary>
        /// Serializes the specified named custom rule set into a JSON string.
        /// WARNING: DOES NOT export the default rule set.
        /// </summary>
        /// <param name="ruleSetName">Unique name of the custom rule set.</param>
        /// <param name="jsonMapRules">Out argurment; string that is decorated as a JSON object containing all the custom mapping rules IDefined.</param>
        /// <returns>
        /// An error message string if an error occurs; otherwise, an empty string.
        /// </returns>
        public string ExportCustomMapRulesByRuleSetName(string ruleSetName, out string jsonMapRules)
        {
            string errMsg = "";
            jsonMapRules = "";
            try
            {
                // A null set name throws inside ContainsKey and comes back as error text rather
                // than the "does not exist" message.
                if (!MapRuleSets.ContainsKey(ruleSetName))
                {
                    errMsg = "Rule set with name: " + ruleSetName + " does not exist";
                    goto here;
                }
                List<MapRule> customMapRules = MapRuleSets[ruleSetName];
                // A set that exists but holds no rules is reported as an error instead of
                // producing an empty JSON array.
                if (customMapRules.Count < 1)
                {
                    errMsg = "Rule set with name: " + ruleSetName + " does not contain any rules";
                    goto here;
                }
                errMsg = JsonHelperClasses.JsonHelper.GetJsonStringFromRules(customMapRules, out jsonMapRules);
                if (errMsg.Length > 0) { goto here; }
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
        here:
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }

            return errMsg;
        }

        /// <summary>
        /// Transform the current list of rules to a list of Data Transoer Object POCOs
        /// </summary>
        /// <param name="rules">List of rules to transform</param>
        /// <param name="mapRulePOCOs">List of transformed POCOs.</param>
        /// <returns>
        /// An error message string if an error occurs; otherwise, an empty string.
        /// </returns>
        private string CreatePOCOs(List<MapRule> rules,out List<MapRuleDto> mapRulePOCOs)
        {
            string errMsg = "";
            mapRulePOCOs = null;
            try
            {
                if (rules == null)
                {
                    errMsg = "Null argument not allowed";
                    goto here;
                }
                if (rules.Count<1)
                {
                    errMsg = "Empty rules argument not allowed";
                    goto here;
                }
                // A null or empty list returns an error with mapRulePOCOs left null, never an
                // empty list.
                mapRulePOCOs = rules.Select((MapRule r) => new MapRuleDto(r.RuleParameters.RuleOperation.ToString(), r.RuleParameters.RuleCondition, r.MatchingPhysicalType, r.MatchingUnit)).ToList();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
        here:
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }
        #endregion

        #region Import

        /// <summary>
        /// Reads a JSON string encoded as one or more rules specified as
        /// Unit Map rules. Valid physical types and units must be given for those sections
        /// of rules given in the JSON.
        /// </summary>
        /// <returns>
        /// An error message string if an error occurs; otherwise, an empty string.
        /// </returns>
        public string ImportCustomMapRules(string jsonMapRules)
        {
            string errMsg = "";
            try
            {
                // Null and empty input are rejected. Whitespace-only input goes to the parser.
                if (String.IsNullOrEmpty(jsonMapRules)) { errMsg = "Empty string not allowed."; goto here; }
                errMsg = JsonHelperClasses.JsonHelper.ParseJsonToRules(jsonMapRules, out Dictionary<string, List<MapRule>> dictionary);
                if (errMsg.Length > 0) { goto here; }
                // Imported sets merge by name. An existing set gets the imported rules appended,
                // and a new set keeps the parsed list.
                foreach (var pair in dictionary)
                {
                    // Error texts from AddMappingRuleset are dropped, so a set rejected there,
                    // such as one with an empty name, is skipped without notice.
                    AddMappingRuleset(pair.Key, pair.Value);
                }
                here:;
            }
            catch (Exception e)
            {
                errMsg = e.Message + "\r\n" + e.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }

            return errMsg;
        }

        /// <summary>
        /// Constructs <see cref="MapRule"/> objects from a list of specified POCOs.
        /// </summary>
        /// <param name="customRuleSetPOCOs">A list of specified POCOs for creating rules.</param>
        /// <param name="ruleSets">Out argument that returns a dictionary containing name keyed lists of the successfully constructed rules.</param>
        /// <returns>
        /// An error message string if an error occurs; otherwise, an empty string.
        /// </returns>
        private string CreateRulesFromPOCOs(List<BelneLia.DORBEREX.Json.MapRuleSetDto> customRuleSetPOCOs,out Dictionary<string,List<MapRule>> ruleSets)
        {
            string errMsg = "";
            ruleSets = new Dictionary<string, List<MapRule>>();
            try
            {
                // An empty list is rejected with the same message as a null list.
                if (customRuleSetPOCOs == null|| customRuleSetPOCOs.Count<1)
                {
                    errMsg = "Null Argument not allowed.";
                    goto here;
                }
                foreach (var customRuleSetPOCO in customRuleSetPOCOs)
                {
                    // Dictionary.Add throws on a repeated set name. The whole call then returns an
                    // error, but sets added before the repeat remain in the out dictionary.
                    ruleSets.Add(customRuleSetPOCO.RuleSetName, customRuleSetPOCO.Rules.Select((MapRuleDto r) => new MapRule(r.RuleOperation, r.RuleCondition, r.MatchingPhysicalType, r.MatchingUnit)).ToList());
                }
            }
            catch (Exception e)
            {
                errMsg = e.Message + "\r\n" + e.StackTrace;
            }
            here:
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }
        #endregion
        #endregion

        #region Remove Rule
        /// <summary>
        /// Remove Rule Set and rules associated with the rule set name.
        /// </summary>
        /// <returns>
        /// An error message string if an error occurs; otherwise, an empty string.
        /// </returns>
        public string RemoveRuleSet(string ruleSetName)
        {
            string errMsg = "";
            try
            {
                // Removing an unknown name does nothing and returns no error. Default rules cannot
                // be removed this way.
                if (MapRuleSets.ContainsKey(ruleSetName))
                {
                    MapRuleSets.Remove(ruleSetName);
                }
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }

        /// <summary>
        /// Remove rule from named ruleset.
        /// </summary>
        /// <returns>
        /// An error message string if an error occurs; otherwise, an empty string.
        /// </returns>
        public string RemoveRuleFromRuleSet(string ruleSetName,string ruleName )
        {
            string errMsg = "";
            try
            {
                if (MapRuleSets.ContainsKey(ruleSetName))
                {
                    List<MapRule> rules = MapRuleSets[ruleSetName];
                    // Only the first rule with that Name is removed. When none matches,
                    // List.Remove receives null and returns false without throwing, so the set is
                    // left unchanged.
                    rules.Remove(rules.FirstOrDefault(r => r.Name==ruleName));
                }
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errMsg.Length > 0)
            {
                errMsg = errMsg + "\r\nRoutine=" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().ToString();
            }
            return errMsg;
        }
        #endregion

        #endregion
    }
}
