/*
 * Lets a UI Automation client drive a WPF element through the Value pattern. Strings passed to
 * SetValue that start with "!#UIA:" are parsed as commands that read or write a property, or run
 * an ICommand, reached by a path from Owner; any other string goes to the wrapped value provider.
 * A command's result text is kept on the instance and returned by the next read of Value, after
 * which Value reads from the wrapped provider again, so a client writes the command and then reads
 * Value once, in that order. Paths are walked with TypeDescriptor and support nested properties,
 * list indexes and dictionary keys.
 */
namespace BelneLia.Visualisation.Controls.Support.AutomationPeers
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Automation.Provider;
    using System.Windows.Input;
    using System.Text;

    public class UIABaseCommandProcessor : IValueProvider
    {
        /// <summary>
        /// Set by SetValue when a command ran and cleared by the next Value read. This flag, not a
        /// null check on _commandResult, decides what Value returns, so a command that yields null
        /// still makes the next read return null instead of the wrapped value.
        /// </summary>
        private bool _returnCommandResult;
        /// <summary>
        /// May be null; then IsReadOnly reports false, plain values written are dropped, and Value
        /// returns null unless a command result is pending.
        /// </summary>
        private IValueProvider _baseValueProvider;
        private string _commandResult;

        public UIABaseCommandProcessor(UIElement owner, IValueProvider baseValueProvider)
        {
            Owner = owner;
            _baseValueProvider = baseValueProvider;
        }

        /// <summary>
        /// Without a wrapped provider this returns false, so clients see the value as writable.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                if (_baseValueProvider == null)
                {
                    return false;
                }

                return _baseValueProvider.IsReadOnly;
            }
        }

        /// <summary>
        /// The prefix test is ordinal and case-sensitive, so "!#uia:..." reaches the wrapped
        /// provider as ordinary text. A second command written before Value is read overwrites the
        /// stored result.
        /// </summary>
        public void SetValue(string value)
        {
            if (IsUIACommand(value))
            {
                _returnCommandResult = true;
                _commandResult = TryProcessUIACommand(value);
            }
            else 
            {
                if (_baseValueProvider != null)
                {
                    _baseValueProvider.SetValue(value);
                }
            }
        }

        /// <summary>
        /// Reading is destructive while a result is pending: the result is returned once, both
        /// fields are reset, and later reads go back to the wrapped provider. Example: after
        /// SetValue("!#UIA:GetProperty:Width"), the first read gives the width text and the second
        /// gives the wrapped provider's value.
        /// </summary>
        public string Value
        {
            get
            {
                string result = null;
                if (_returnCommandResult)
                {
                    result = _commandResult;
                    _commandResult = null;
                    _returnCommandResult = false;
                }
                else
                {
                    if (_baseValueProvider != null)
                    {
                        result = _baseValueProvider.Value;
                    }
                }

                return result;
            }
        }

        public DependencyObject Owner { get; private set;  }

        #region UIA command processing

        public static string UIACommandPrefix
        {
            get { return "!#UIA:"; }
        }

        public bool IsUIACommand(string data)
        {
            return string.Compare(data, 0, UIACommandPrefix, 0, UIACommandPrefix.Length, StringComparison.Ordinal) == 0;
        }

        /// <summary>
        /// Splits at the first colon only, so command data may contain more colons. Example:
        /// "!#UIA:SetProperty:Tag=a:b" gives key "SetProperty" and data "Tag=a:b";
        /// "!#UIA:GetProperty" gives empty data. Any exception raised while handling the command,
        /// including path syntax errors, is swallowed and the result is null.
        /// </summary>
        private string TryProcessUIACommand(string data)
        {
            string result = null;
            try 
            {
                // Command data is of form !#UIA:<command> :<command data>
                string[] cmd = data.Substring(UIACommandPrefix.Length).Split(new char[]{':'}, 2);
                // cmd[0] holds the command
                // cmd[1] holds the command data
                if (cmd != null && cmd.Length > 0)
                {
                    string commandKey = cmd[0];
                    string commandData = string.Empty;
                    if (cmd.Length > 1)
                    {
                        commandData = cmd[1];
                    }
                    result = ProcessUIACommand(commandKey, commandData);
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// The key is upper-cased with the invariant culture, so matching ignores case, but it is
        /// not trimmed, so surrounding spaces make it unknown. Unknown keys return null. Derived
        /// classes can override this to add keys and still call the protected handlers below.
        /// </summary>
        protected virtual string ProcessUIACommand(string commandKey, string commandData)
        {
            string result = null;

            switch (commandKey.ToUpperInvariant())
            {
                case "SETPROPERTY":
                    result = ProcessSetPropertyCommand(commandData);
                    break;

                case "GETPROPERTY":
                    result = ProcessGetPropertyCommand(commandData);
                    break;

                case "EXECUTECOMMANDPROPERTY":
                    result = ProcessExecuteCommandProperty(commandData);
                    break;
                default:
                    break; // no op
            }

            return result;
        }

        protected string ProcessExecuteCommandProperty(string commandData)
        {
            if (Owner == null)
            {
                return null;
            }

            string result = "false";
            try
            {
                // Command data is of form <Property path> = <parameter value>
                // One value without a parameter
                string[] cmd = commandData.Split(new char[] { '=' }, 2);
                // cmd[0] holds the property path
                // cmd[1] holds the parameter value

                string propertyPath = commandData;
                object parameter = null;
                // Only the first '=' splits, so the parameter may itself contain '='; neither part
                // is trimmed.
                if (cmd != null && cmd.Length == 2)
                {
                    propertyPath = cmd[0];
                    parameter = cmd[1];
                }

                ICommand cmdValue = ResolvePropertyPath(Owner, propertyPath) as ICommand;
                if (cmdValue != null){
                    cmdValue.Execute(parameter);
                    result = "true";
                }
                else 
                {
                    result = "false";
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Returns the resolved object's ToString text, or an empty string when the path ends at
        /// null or at a missing property. Path syntax errors throw here and become null in
        /// TryProcessUIACommand.
        /// </summary>
        protected string ProcessGetPropertyCommand(string commandData)
        {
            if (Owner == null)
            {
                return null;
            }
            string propertyPath = commandData;
            object resultObject = ResolvePropertyPath(Owner, propertyPath);
            if (resultObject == null)
            {
                return string.Empty;
            }

            return resultObject.ToString();
        }

        /// <summary>
        /// Data must contain '=', otherwise null is returned. The value stays a string and
        /// SetPropertyValue converts it: "Width=120" sets Width from "120" through the property
        /// type's TypeConverter. Returns "true" when ResolveUpdatePropertyPath returns without
        /// throwing, "false" when it throws.
        /// </summary>
        protected string ProcessSetPropertyCommand(string commandData)
        {
            if (Owner == null)
            {
                return null;
            }

            string result = "false";
            try
            {
                // Command data is of form <Property path> = <parameter value>
                string[] cmd = commandData.Split(new char[] { '=' }, 2);
                // cmd[0] holds the property path
                // cmd[1] holds the parameter value
                if (cmd == null || cmd.Length != 2)
                {
                    return null;
                }
                string propertyPath = cmd[0];
                object value = cmd[1];

                ResolveUpdatePropertyPath(Owner, propertyPath, value);
                result = "true";
            }
            catch (Exception)
            {
            }

            return result;
        }
 #endregion UIA command processing

        /// <summary>
        /// Resolves a path to a value in the specified component
        /// </summary>
        /// <param name="start">Object to start the resolution from.</param>
        /// <param name="propertyPath">Can be any of the following supported path types:
        ///			"Property" -- property
        ///			"Property.Property" -- child property
        ///			"Property[Index]" -- Index into a collection starting at 0.
        ///			"Property["string"]" -- Indext into a collection using a key.
        /// </param>
        /// <returns>Object that path points to or null.</returns>
        public static object ResolvePropertyPath(object start, string propertyPath)
        {
            // A null start or an empty path returns start unchanged.
            if (start == null || string.IsNullOrEmpty(propertyPath))
            {
                return start;
            }

            // No special processing when there is only one level
            if (propertyPath.IndexOf('.') < 0 && propertyPath.IndexOf('[') < 0)
            {
                // A path without '.' or '[' is a single property lookup and skips the parser.
                return GetPropertyValue(start, propertyPath);
            }

            // The loop is a small state machine: outside brackets, characters build a property
            // name that is looked up when '.' or '[' ends it; inside brackets, characters build an
            // index that is applied at ']'. Example: "Items[2].Name" looks up Items, takes element
            // 2 of that list, then looks up Name on it.
            object result = start;
            StringBuilder name = new StringBuilder();
            bool inIndexer = false;
            // Reset to true for each indexer and cleared by any non-digit or an opening quote, so
            // "[-1]" is looked up as the dictionary key "-1", not as a list index.
            bool isIndexNumeric = true;
            bool inStringLiteral = false;
            foreach (char c in propertyPath)
            {
                if (!inIndexer)
                {
                    // End of field or start of indexer?
                    if (c == '.' || c == '[')
                    {
                        // A '.' straight after ']', or a leading '.', arrives with an empty name
                        // and is skipped, which allows "A[0].B". A '[' with an empty name, as in
                        // "A[0][1]" or a leading "[0]", throws.
                        if (name.Length > 0)
                        {
                            string propertyName = name.ToString();
                            name.Remove(0, name.Length);
                            result = GetPropertyValue(result, propertyName);
                            if (result == null)
                            {
                                return null;
                            }

                            if (c == '[')
                            {
                                inIndexer = true;
                                isIndexNumeric = true;
                                inStringLiteral = false;
                            }
                        }
                        else if (c != '.')
                        {
                            throw new ArgumentException("Invalid syntax in property path", "propertyPath");
                        }
                    }
                    else
                    {
                        name.Append(c);
                    }
                }
                else
                {
                    // Need to parse out the index value. 
                    if (c == ']' && !inStringLiteral)
                    {
                        string indexText = name.ToString();
                        name.Remove(0, name.Length);
                        int index = 0;
                        if (isIndexNumeric) 
                        {
                            // Digit strings too large for int, and an empty "[]", fail TryParse
                            // and fall through to the dictionary lookup.
                            isIndexNumeric = int.TryParse(indexText, NumberStyles.Integer, CultureInfo.InvariantCulture, out index);
                        }

                        if (isIndexNumeric)
                        {
                            IList list = result as IList;
                            // An index outside 0..Count-1 yields null instead of throwing.
                            if (index >= 0 && index < list.Count)
                            {
                                result = list[index];
                            }
                            else
                            {
                                result = null;
                            }
                        }
                        else
                        {
                            IDictionary dictionary = result as IDictionary;
                            // The catch turns any failed lookup into null, including when result
                            // is not an IDictionary.
                            try
                            {
                                result = dictionary[indexText];
                            }
                            catch
                            {
                                result = null;
                            }
                        }

                        inIndexer = false;
                    }
                    else if (inStringLiteral)
                    {
                        // Inside quotes, ']' and '.' are kept as key text until the closing quote,
                        // so Map["a.b"] looks up the key a.b.
                        if (c == '\"')
                        {
                            inStringLiteral = false;
                        }
                        else
                        {
                            name.Append(c);
                        }
                    }
                    else
                    {
                        // A quote opens a literal only as the first character of the index;
                        // elsewhere it is kept as key text.
                        if (c == '\"' && name.Length == 0)
                        {
                            isIndexNumeric = false;
                            inStringLiteral = true;
                        }
                        else
                        {
                            if (!char.IsDigit(c))
                            {
                                isIndexNumeric = false;
                            }

                            name.Append(c);
                        }
                    }
                }
            }

            // Looks up the segment after the last separator; a path ending in ']' leaves name
            // empty and returns the indexed element.
            if (name.Length > 0)
            {
                result = GetPropertyValue(result, name.ToString());
            }

            return result;
        }

        /// <summary>
        /// Walks the path like ResolvePropertyPath but assigns value at the last segment: a final
        /// property goes through SetPropertyValue, a final "[n]" through the list indexer and a
        /// final ["key"] through the dictionary indexer. If an intermediate property is missing or
        /// null, it returns without setting anything.
        /// </summary>
        public static void ResolveUpdatePropertyPath(object start, string path, object value)
        {
            if (string.IsNullOrEmpty(path) || start == null)
            {
                return;
            }

            // No special processing when there is only one level

            if (path.IndexOf('.') < 0 && path.IndexOf('[') < 0)
            {
                SetPropertyValue(start, path, value);
                return;
            }

            StringBuilder name = new StringBuilder();
            bool inIndexer = false;
            bool isIndexNumeric = true;
            bool inStringLiteral = false;
            int lastPos = path.Length;
            object result = start;
            for (int currPos = 0; currPos < lastPos; currPos++) 
            {
                char c = path[currPos];
                // True only at the path's last character. A closing ']' there writes into the
                // collection, and a separator there, as in "A.", sets A itself.
                bool lastPropertyRef = (currPos == lastPos - 1);
                if (!inIndexer)
                {
                    // End of field or start of indexer?
                    if (c == '.' || c == '[')
                    {
                        // Separators with nothing before them, such as a leading '.' or a '.'
                        // after ']', are skipped; a '[' with nothing before it throws.
                        if (name.Length <= 0 && c == '.')
                        {
                            continue;
                        }

                        string propertyName = name.ToString();
                        if (string.IsNullOrEmpty(propertyName))
                        {
                            throw new ArgumentException("Invalid syntax in property path");
                        }

                        name.Remove(0, name.Length);
                        if (lastPropertyRef)
                        {
                            SetPropertyValue(result, propertyName, value);
                        }
                        else 
                        {
                            result = GetPropertyValue(result, propertyName);
                            if (result == null)
                            {
                                return;
                            }
                        }

                        if (c == '[')
                        {
                            inIndexer = true;
                            isIndexNumeric = true;
                            inStringLiteral = false;
                        }
                    }
                    else
                    {
                        name.Append(c);
                    }
                }
                else
                {
                    // Need to parse out the index value. 
                    if (c == ']' && !inStringLiteral)
                    {
                        string indexText = name.ToString();
                        name.Remove(0, name.Length);
                        int index = 0;
                        if (isIndexNumeric)
                        {
                            isIndexNumeric = int.TryParse(indexText, NumberStyles.Integer, CultureInfo.InvariantCulture, out index);
                        }

                        if (isIndexNumeric)
                        {
                            // Here the index is not range-checked, so an index outside the list
                            // raises an exception, and the value is stored as given without type
                            // conversion.
                            IList list = result as IList;
                            if (lastPropertyRef)
                            {
                                list[index] = value;
                            }
                            else
                            {
                                result = list[index];
                            }
                        }
                        else
                        {
                            // The dictionary indexer adds or replaces the entry under the key
                            // text, which is always a string.
                            IDictionary dictionary = result as IDictionary;
                            if (lastPropertyRef)
                            {
                                dictionary[indexText] = value;
                            }
                            else
                            {
                                result = dictionary[indexText];
                            }
                        }

                        inIndexer = false;
                    }
                    else if (inStringLiteral)
                    {
                        if (c == '\"')
                        {
                            inStringLiteral = false;
                        }
                        else
                        {
                            name.Append(c);
                        }
                    }
                    else
                    {
                        if (c == '\"' && name.Length == 0)
                        {
                            isIndexNumeric = false;
                            inStringLiteral = true;
                        }
                        else
                        {
                            if (!char.IsDigit(c))
                            {
                                isIndexNumeric = false;
                            }

                            name.Append(c);
                        }
                    }
                }
            }

            // An unclosed '[' at the end throws; otherwise the final name is set on the object
            // reached so far.
            if (name.Length > 0)
            {
                if (inIndexer)
                {
                    throw new ArgumentException("Invalid format in property path");
                }

                string propertyName = name.ToString();
                SetPropertyValue(result, propertyName, value);
            }
        }

        /// <summary>
        /// TypeDescriptor lookup with ignoreCase true, so names match regardless of case; an
        /// unknown name gives null instead of an exception.
        /// </summary>
        private static object GetPropertyValue(object component, string property)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(component);
            PropertyDescriptor descriptor = properties.Find(property, true);
            if (descriptor == null)
            {
                return null;
            }

            return descriptor.GetValue(component);
        }

        /// <summary>
        /// An unknown property throws. When value's type is not assignable to the property type,
        /// that type's TypeConverter converts it, so strings such as "120" for a double or "Red"
        /// for a Brush can be set. Conversion failures propagate to the caller.
        /// </summary>
        private static void SetPropertyValue(object component, string property, object value)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(component);
            PropertyDescriptor descriptor = properties.Find(property, true);
            if (descriptor == null)
            {
                throw new ArgumentException("Property does not exist", "property");
            }

            object targetValue = value;
            if (!descriptor.PropertyType.IsAssignableFrom(value.GetType()))
            {
                TypeConverter converter = TypeDescriptor.GetConverter(descriptor.PropertyType);
                if (converter != null)
                {
                    targetValue = converter.ConvertFrom(value);
                }
            }

            descriptor.SetValue(component, targetValue);
        }
    }
}
