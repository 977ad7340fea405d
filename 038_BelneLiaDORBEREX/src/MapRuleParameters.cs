/*
 * One node of a condition tree: an operation and its condition text, plus child nodes in AND and
 * OR lists. Both lists are created in each constructor and are getter-only, so they are never null
 * and change only through their contents. They are excluded from JSON, so a serialized node keeps
 * only its operation and condition.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json.Serialization;

namespace BelneLia.DORBEREX
{
    public class MapRuleParameters
    {
        public MapRuleOperation RuleOperation { get; set; }
        public string RuleCondition { get; set; }

        [JsonIgnore]
        public IList<MapRuleParameters> ANDParameters { get; }
        [JsonIgnore]
        public IList<MapRuleParameters> ORParameters {get;}
        public MapRuleParameters(MapRuleOperation operation, string condition)
        {
            this.RuleOperation = operation;
            this.RuleCondition = condition;
            this.ANDParameters = new List<MapRuleParameters>();
            this.ORParameters = new List<MapRuleParameters>();
        }
        public MapRuleParameters()
        {
            this.ANDParameters = new List<MapRuleParameters>();
            this.ORParameters = new List<MapRuleParameters>();
        }
        /// <summary>
        /// Appends the child as given, duplicates included. Returns an empty string on success, or
        /// the exception text, stack trace and routine name on failure.
        /// </summary>
        public string AND(MapRuleParameters parameters)
        {
            string errMsg = "";
            try
            {
                this.ANDParameters.Add(parameters);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }

            if (errMsg.Length > 0)
                errMsg += $"\r\nRoutine={MethodBase.GetCurrentMethod().ReflectedType.Name}.{MethodBase.GetCurrentMethod().ToString()}";

            return errMsg;
        }
        
        public string OR(MapRuleParameters parameters)
        {
            string errMsg = "";
            try
            {
                this.ORParameters.Add(parameters);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }

            if (errMsg.Length > 0)
                errMsg += $"\r\nRoutine={MethodBase.GetCurrentMethod().ReflectedType.Name}.{MethodBase.GetCurrentMethod().ToString()}";

            return errMsg;

        }
    }
}
