using System;
using System.Collections.Generic;
using System.Globalization;
using System.Collections.ObjectModel;
using System.Xml;

namespace BelneLia.CydaRa {
    /// <summary>
    /// Converts loosely typed server property values into typed values. Every method treats null
    /// and DBNull alike as "no value" and answers with its own default: empty, null or a fallback
    /// enum member.
    /// </summary>
    public static class CxsConverter {
        /// <summary>
        /// Null or DBNull gives an empty string, never null. Double, Single, Int32 and Int16 are
        /// formatted with the invariant culture, so 1.5 always reads "1.5" and never "1,5". Any
        /// other type uses its own ToString, which may depend on the current culture.
        /// </summary>
        public static string ValueToString(object value) {
            string result = string.Empty;

            if (value != null && value != DBNull.Value) {
                if (value.GetType() == typeof(System.String)) {
                    //fastest path
                    result = (string)value;
                }
                else if (value.GetType() == typeof(System.Double)) {
                    //handle some specific types explicitly for speed 
                    result = ((double)value).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (value.GetType() == typeof(System.Single)) {
                    result = ((float)value).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (value.GetType() == typeof(System.Int32)) {
                    result = ((int)value).ToString(System.Globalization.CultureInfo.InvariantCulture); //int
                }
                else if (value.GetType() == typeof(System.Int16)) {
                    result = ((Int16)value).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                else {
                    //this is the default and slower path
                    result = value.ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null when the value is missing or a string cannot be read as a flag. Non-string,
        /// non-bool values go through ValueToInt32, so 2.0 gives true and 0.4 rounds to 0 and gives
        /// false. A type ValueToInt32 cannot read gives false, not null.
        /// </summary>
        public static bool? ValueToBoolean(object value) {
            bool? result = null;

            if (value != null && value != DBNull.Value) {
                var type = value.GetType();
                if (type == typeof(Boolean)) {
                    result = (bool)value;
                }
                else if (type == typeof(String)) {
                    var s = (string)value;
                    if (String.Compare(s, "true", StringComparison.OrdinalIgnoreCase) == 0) {
                        result = true;
                    }
                    else if (String.Compare(s, "false", StringComparison.OrdinalIgnoreCase) == 0) {
                        result = false;
                    }
                    else if (String.Compare(s, "1", StringComparison.Ordinal) == 0) {
                        result = true;
                    }
                    else if (String.Compare(s, "0", StringComparison.Ordinal) == 0) {
                        result = false;
                    }
                    else {
                        bool b;
                        int i;
                        if (Boolean.TryParse(s, out b)) {
                            result = b;
                        }
                        else if (Int32.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) {
                            result = i != 0;
                        }
                    }
                }
                else {
                    var iVal = ValueToInt32(value);
                    result = iVal.HasValue && iVal.Value != 0;
                }
            }

            return result;
        }

        /// <summary>
        /// Strings parse with NumberStyles.Any and the invariant culture, so "1,234.5" gives 1234.5
        /// and "$3" is accepted. Types not listed here, such as Int64 or Decimal, give null.
        /// </summary>
        public static double? ValueToDouble(object value) {
            double? result = null;

            if (value != null && value != System.DBNull.Value) {
                if (value.GetType() == typeof(System.Double)) {
                    result = (double)value;
                }
                else if (value.GetType() == typeof(System.Single)) {
                    result = (double)((float)value);
                }
                else if (value.GetType() == typeof(System.Int32)) {
                    result = (double)((Int32)value); //int
                }
                else if (value.GetType() == typeof(System.Int16)) {
                    result = (double)((Int16)value);
                }
                else if (value.GetType() == typeof(System.String)) {
                    double val = 0;
                    if (double.TryParse((string)value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                        result = val;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Double uses Convert.ToInt32, which rounds to even: 2.5 gives 2 and 3.5 gives 4. Single
        /// uses a cast, which truncates: 2.9f gives 2. Those paths keep that difference.
        /// </summary>
        public static int? ValueToInt32(object value) {
            int? result = null;

            if (value != null && value != System.DBNull.Value) {
                if (value.GetType() == typeof(System.Int32)) {
                    result = (Int32)value;
                }
                else if (value.GetType() == typeof(System.Int16)) {
                    result = (Int32)((Int16)value);
                }

                // This starts a new if chain rather than an else-if. The types are disjoint, so at
                // most one branch assigns. A double outside the Int32 range makes Convert.ToInt32
                // throw.
                if (value.GetType() == typeof(System.Double)) {
                    result = System.Convert.ToInt32((double)value);
                }
                else if (value.GetType() == typeof(System.Single)) {
                    result = (Int32)((float)value);
                }
                else if (value.GetType() == typeof(System.String)) {
                    int val = 0;
                    // Under NumberStyles.Any, a string with a fractional part such as "2.5" fails
                    // to parse and gives null. "1,000" gives 1000.
                    if (int.TryParse((string)value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                        result = val;
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Only a string is split. Any other type, and the empty string, give null, not an empty
        /// array.
        /// </summary>
        public static string[] ValueToStringArray(this object value) {
            //validation
            if (value == null) return null;
            if (value == DBNull.Value) return null;
            if (value.GetType() != typeof(string))
                return null;

            //convert
            string s = (string)value;
            if (string.IsNullOrEmpty(s)) return null;
            // Exactly one trailing LF is dropped, so "a\nb\n" gives {"a","b"} rather than a
            // trailing empty entry. "a\n\n" still gives {"a",""}. A lone "\n" gives a single empty
            // string.
            if (s[s.Length - 1] == '\n') {
                // remove the trailing NL
                s = s.Remove(s.Length - 1);
            }

            return s.Split('\n');
        }

        public static Collection<string> ValueToStringCollection(object value)
        {
            //validation
            string[] arr = ValueToStringArray(value);
            if (arr == null)
                return null;

            //result
            return new Collection<string>(arr);
        }


        /// <summary>
        /// Conversion from property value to string array.
        /// The individual strings don't contain LF characters.
        /// </summary>
        /// <param name="value">input is an object that must be a LF-delimited string.</param>
        /// <returns></returns>
        public static string[] ValueToOptionArray(this object value)
        {
            return ValueToStringArray(value);
        }

        /// <summary>
        /// Conversion from property value to a collection of option strings.
        /// The individual strings don't contain LF characters.
        /// </summary>
        /// <param name="value">input is an object that must be a LF-delimited string</param>
        /// <returns></returns>
        public static ReadOnlyCollection<string> ValueToOptionsCollection(object value)
        {
            //validation
            string[] arr = ValueToOptionArray(value);
            if (arr == null)
                return null;

            //result
            return new ReadOnlyCollection<string>(arr);
        }

        /// <summary>
        /// Converts LF-delimited value to a list of unit strings. Empty unit strings are
        /// skipped, the rest are de-dupped and sorted.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string[] ValueToUnitsArray(object value)
        {
            // convert from string to array
            string[] strings = ValueToStringArray(value);
            if (strings == null) {
                return null;
            }
            // build list of unique, non-empty strings
            var units = new List<string>();
            // The list is kept sorted with the default culture-sensitive comparer. BinarySearch
            // returns the complement of the insertion point when the item is missing, so inserting
            // at ~k keeps the order and duplicates are dropped. Example: "m","kg","m" gives
            // {"kg","m"}.
            foreach (var str in strings) {
                if (string.IsNullOrEmpty(str)) continue;
                int k = units.BinarySearch(str);
                if (k >= 0) {
                    // found it, presumably a dup
                }
                else {
                    // insert it
                    units.Insert(~k, str);
                }
            }
            // If every line is empty, this is an empty array, not null.
            return units.ToArray();
        }

        /// <summary>
        /// Converts LF-delimited value to an array of unit strings. Empty unit strings are
        /// skipped, the rest are de-dupped and sorted.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static ReadOnlyCollection<string> ValueToUnitsCollection(object value)
        {
            //validation
            var arr = ValueToUnitsArray(value);
            if (arr == null)
                return null;

            //result
            return new ReadOnlyCollection<string>(arr);
        }

        /// <summary>
        /// Converts the string value of one of the member of enum AutoSolveValue 
        /// to the member's value..
        /// </summary>
        /// <param name="value">The value of AutoSolve property "Enabled".</param>
        /// <returns></returns>
        public static CxsAutoSolveValue ValueToAutoSolveValue(object value)
        {
            // Matching is exact and case-sensitive. "on", empty text or any unknown text falls
            // back to NotSupported.
            string str = ValueToString(value);

            var asValue = CxsAutoSolveValue.NotSupported;
            if (!string.IsNullOrEmpty(str)) {
                if (string.Compare(str, "On", StringComparison.Ordinal) == 0) {
                    asValue = CxsAutoSolveValue.On;
                } else if (string.Compare(str, "Off", StringComparison.Ordinal) == 0) {
                    asValue = CxsAutoSolveValue.Off;
                } else if (string.Compare(str, "NotSupported", StringComparison.Ordinal) == 0) {
                    asValue = CxsAutoSolveValue.NotSupported;
                }
            }

            return asValue;
        }


        /// <summary>
        /// Converts the string value of one of the member of enum AutoSolveStatus
        /// to the member's value.
        /// </summary>
        /// <param name="value">The value of AutoSolve property "AutoSolveStatus".</param>
        public static CxsAutoSolveStatus ValueToAutoSolveStatus(object value)
        {
            // Matching is exact and case-sensitive. Empty or unknown text gives Unknown.
            string str = ValueToString(value);

            var status = CxsAutoSolveStatus.Unknown;
            if (!string.IsNullOrEmpty(str)) {
                if (string.Compare(str, "Idle", StringComparison.Ordinal) == 0) {
                    status = CxsAutoSolveStatus.Idle;
                } else if (string.Compare(str, "RunPending", StringComparison.Ordinal) == 0) {
                    status = CxsAutoSolveStatus.RunPending;
                } else if (string.Compare(str, "Running", StringComparison.Ordinal) == 0) {
                    status = CxsAutoSolveStatus.Running;
                }
            }

            return status;
        }

        /// <summary>
        /// Converts the value of status-reason combo returned from a status
        /// property to CxsActionStatus and status message.
        /// </summary>
        /// <param name="value">The string value returned by a status property.</param>
        /// <returns></returns>
        public static CxsActionStatusDetails ValueToActionStatusDetails(object value)
        {
            string str = ValueToString(value);
            // provide a default where status is not readable, so that the client program is
            // able to handle the "NotSupported" case
            var status = CxsActionStatus.CanInvoke;
            string msg = string.Empty;

            if (string.IsNullOrEmpty(str)) {
                status = CxsActionStatus.CannotInvoke;
                msg = "Action not supported";
            } else {
                // The first character is a status code and the rest is the message. Example: "1Low
                // feed" gives CanInvokeWithWarnings with the message "Low feed". "0" alone gives
                // CanInvoke with an empty message.
                switch (str[0]) {
                    case '0':
                        status = CxsActionStatus.CanInvoke;
                        msg = str.Substring(1);
                        break;
                    case '1':
                        status = CxsActionStatus.CanInvokeWithWarnings;
                        msg = str.Substring(1);
                        break;
                    case '2':
                        status = CxsActionStatus.CannotInvoke;
                        msg = str.Substring(1);
                        break;
                    default:
                        status = CxsActionStatus.CannotInvoke;
                        msg = str; // didn't start with legal token for status prefix
                        break;
                }
            }

            return new CxsActionStatusDetails(status, msg);
        }

        /// <summary>
        /// Converts the result of ActionDescription property to action description
        /// object.
        /// </summary>
        /// <param name="action">The action described by this description.</param>
        /// <param name="value">The value returned by ActionDescription property.</param>
        /// <returns></returns>
        public static CxsActionDescriptor ValueToActionDescriptor(string action, object value)
        {
            string actionDescriptionXml = ValueToString(value);
            string name = String.Empty;
            string summary = String.Empty;
            string returns = String.Empty;
            Type returnsType = null;
            CxsActionParameter[] parameters = null;
            // The 22-character prefix is compared by ordinal against "<ZALDETIAActionDescription>", and
            // a shorter string does not match. Only text that starts with this exact opening tag
            // is parsed as XML. Malformed XML after the prefix makes LoadXml throw.
            if (string.Compare(actionDescriptionXml, 0, "<ZALDETIAActionDescription>", 0, 22, StringComparison.Ordinal) == 0) {
                // parse out the contents
                name = action;
                var xmlDocument = new XmlDocument();
                // A null resolver means external entities and DTD references are not fetched while
                // loading.
                xmlDocument.XmlResolver = null;
                xmlDocument.LoadXml(actionDescriptionXml);
                XmlNode aadNode = xmlDocument.SelectSingleNode("ZALDETIAActionDescription");
                XmlNode summaryNode = aadNode.SelectSingleNode("summary");
                if (summaryNode != null) {
                    summary = summaryNode.InnerText;
                }
                XmlNode returnsNode = aadNode.SelectSingleNode("returns");
                if (returnsNode != null) {
                    returns = returnsNode.InnerText;
                    returnsType = InferActionParameterType(returnsNode);
                }
                // parameters stays null when no XML is parsed. With XML but no param elements, it
                // is an empty array. Each entry keeps the document order.
                XmlNodeList paramNodes = aadNode.SelectNodes("param");
                if (paramNodes != null) {
                    parameters = new CxsActionParameter[paramNodes.Count];
                    int i = 0;
                    foreach (XmlNode paramNode in paramNodes) {
                        var param = new CxsActionParameter();
                        param.Summary = paramNode.InnerText;
                        param.ParameterType = InferActionParameterType(paramNode);
                        // default is assuming required parameter
                        param.Optional = false;
                        // param may have name and optional attributes
                        XmlNode nameNode = paramNode.Attributes.GetNamedItem("name");
                        if (nameNode != null) {
                            param.Name = nameNode.Value;
                        }
                        XmlNode optionalNode = paramNode.Attributes.GetNamedItem("optional");
                        if (optionalNode != null) {
                            // Only "true", in any case, marks a parameter optional. Any other
                            // value leaves it required.
                            if (string.Compare(optionalNode.Value, "true", StringComparison.OrdinalIgnoreCase) == 0) {
                                param.Optional = true;
                            }
                        }
                        // update in array to be returned
                        parameters[i] = param;
                        i += 1;
                    }
                }
            }
            else {
                // Every path takes the name from the action argument. Non-XML text becomes the
                // summary unchanged.
                if (string.Compare(actionDescriptionXml, "<ZALDETIAActionDescription/>", StringComparison.Ordinal) == 0) {
                    //CXS purposely returns empty XML when action is not supported, just sub default
                    name = action;
                }
                else {
                    // some non-XML action description returned, just make the description and
                    // use as given, at least we have a name
                    name = action;
                    summary = actionDescriptionXml;
                }
            }

            return new CxsActionDescriptor(name, summary, returns, returnsType, parameters);
        }

        /// <summary>
        /// Gets a type instance that corresponds to XML type attribute.
        /// </summary>
        /// <returns>The type, or null if unable to determine.</returns>
        /// <param name="node">Node.</param>
        private static Type InferActionParameterType(XmlNode node)
        {
            // Returns null when there is no type attribute or its name is unknown. Matching
            // ignores case, so "Boolean" and "bool" both map to Boolean.
            if (node == null)
                return null;
            System.Type type = null;
            XmlNode typeAttributeNode = node.Attributes.GetNamedItem("type");
            if (typeAttributeNode != null) {
                string typeString = typeAttributeNode.Value;
                if (string.Compare(typeString, "double", StringComparison.OrdinalIgnoreCase) == 0) {
                    type = typeof(Double);
                } else if (string.Compare(typeString, "string", StringComparison.OrdinalIgnoreCase) == 0) {
                    type = typeof(String);
                } else if (string.Compare(typeString, "int", StringComparison.OrdinalIgnoreCase) == 0) {
                    type = typeof(Int32);
                } else if (string.Compare(typeString, "integer", StringComparison.OrdinalIgnoreCase) == 0) {
                    type = typeof(Int32);
                } else if (string.Compare(typeString, "int32", StringComparison.OrdinalIgnoreCase) == 0) {
                    //from XSD.EXE converter
                    type = typeof(Int32);
                } else if (string.Compare(typeString, "bool", StringComparison.OrdinalIgnoreCase) == 0) {
                    //CXS XML docs appear to use bool, not boolean
                    type = typeof(Boolean);
                } else if (string.Compare(typeString, "Boolean", StringComparison.OrdinalIgnoreCase) == 0) {
                    //from XSD.EXE WebServiceConverter
                    type = typeof(Boolean);
                }
            }
            return type;
        }
    }
}
