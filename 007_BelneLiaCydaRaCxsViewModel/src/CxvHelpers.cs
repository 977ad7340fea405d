using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Helper extension methods
    /// </summary>
    public static class CxvHelpers
    {

        #region Constants

        // Action names
        /// <summary>
        /// The <c>InsertChild</c> action name
        /// </summary>
        public const string InsertChildAction = "InsertChild";

        /// <summary>
        /// The <c>DeleteChild</c> action name
        /// </summary>
        public const string DeleteChildAction = "DeleteChild";

        /// <summary>
        /// The <c>ReorderChildren</c> action name
        /// </summary>
        public const string ReorderChildrenAction = "ReorderChildren";

        /// <summary>
        /// The <c>DefineChild</c> action name
        /// </summary>
        public const string DefineChildAction = "DefineChild";

        /// <summary>
        /// The <c>RenameChild</c> action name
        /// </summary>
        public const string RenameChildAction = "RenameChild";

        /// <summary>
        /// The <c>ClearChild</c> action name
        /// </summary>
        public const string ClearChildAction = "ClearChild ";

        /// <summary>
        /// The <c>Import</c> action name
        /// </summary>
        public const string ImportAction = "Import ";

        #endregion

        #region Get attribute names

        /// <summary>
        /// Basis - <c>basis</c>
        /// </summary>
        public const string BasisAttribute = "basis";

        /// <summary>
        /// Basis Options - <c>basis_options</c>
        /// </summary>
        public const string BasisOptionsAttribute = "basis_options";

        /// <summary>
        /// Child Count - <c>child_count</c>
        /// </summary>
        public const string ChildCountAttribute = "child_count";

        /// <summary>
        /// Child Ids Option - <c>child_ids_options</c>
        /// </summary>
        public const string ChildIdOptionsAttribute = "child_ids_options";

        #endregion

        #region Parent and Path

        /// <summary>
        /// Gets the parent of a child
        /// </summary>
        /// <param name="child">The child from which to obtain a parent</param>
        /// <returns>Returns the parent of the child</returns>
        public static object GetParent(object child)
        {
            // Passing no watch structure means the parent lookup is not registered as a
            // dependency.
            return GetParent(child, null);
        }

        /// <summary>
        /// Gets the parent of a child
        /// </summary>
        /// <param name="child">The child from which to obtain a parent</param>
        /// <param name="dependencies">Structure used to track dependencies</param>
        /// <returns>Returns the parent of the child</returns>
        public static object GetParent(object child, CxvPropertyWatch dependencies)
        {
            // If the child is null, return null
            if (child == null)
            {
                return null;
            }

            // View models expose Parent directly, so the descriptor lookup below is skipped for
            // them.
            CxvViewModel cxv = child as CxvViewModel;
            if (cxv != null)
            {
                if (dependencies != null)
                {
                    // The watch is registered before the value is read so a later change of parent
                    // re-evaluates the caller.
                    dependencies.AddWatch(cxv, "Parent");
                }

                return cxv.Parent;
            }

            // In all other cases, get a property descriptor for Parent
            PropertyDescriptor parentDescriptor = TypeDescriptor.GetProperties(child).Find("Parent", true);
            if (parentDescriptor != null)
            {
                if (dependencies != null)
                {
                    dependencies.AddWatch(child, parentDescriptor);
                }

                return parentDescriptor.GetValue(child);
            }

            // An object without a Parent property is treated as having no parent rather than
            // raising an error.
            return null;
        }

        /// <summary>
        /// Expands a data path containing nested parameters.
        /// </summary>
        /// <param name="dataPath">Data path to expand</param>
        /// <param name="dataContainer">The data container to use as context to resolve parameters</param>
        /// <param name="dependencies">Structure used to track dependencies</param>
        /// <returns>
        /// String containing the expanded data path or NULL if the dataPath contained
        /// parameters that could not be expanded
        /// </returns>
        public static string ExpandDataPath(string dataPath, ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            // Check for easy outs
            if (string.IsNullOrEmpty(dataPath))
            {
                // Null and empty paths are returned unchanged, so a null input yields null and an
                // empty input yields empty.
                return dataPath;
            }

            // Tokenize the data path
            string[] paths = CxsPath.Split(dataPath);

            // If path is broken up into more than 1 piece and one of the paths contains '.' and
            // preceding path ends with '"' then we have to set each path piece with '"'
            for (int index = 0; index < paths.Count(); index++)
            {
                // If the current string that has more than 1 path has '.' and it is preceeded by '"'
                // then we have .NET property name or dictionary key. For example: "SlidingData"
                // (dictionary key) must be treated like a single piece of path and we need to add '"'
                // around each path pieces.
                if (paths[index].Contains('.'))
                {
                    // This finds the first occurrence of the piece in the whole path, so a piece
                    // text that appears earlier in the path can be matched at the wrong position.
                    int pos = dataPath.IndexOf(paths[index], StringComparison.Ordinal);
                    // The check needs pos of at least 1, so a preceding character exists to test
                    // for a quote.
                    if (pos > 0)
                    {
                        if (dataPath[pos - 1] == '"')
                        {
                            // Re-quoting keeps a dotted key as one step when the pieces are joined
                            // back with '.' below.
                            paths[index] = '"' + paths[index] + '"';
                        }
                    }
                }
            }

            StringBuilder resolvedPaths = new StringBuilder();
            resolvedPaths.EnsureCapacity(dataPath.Length);

            // Add token to the path
            for (int cnt = 0; cnt < paths.Length; cnt++)
            {
                bool isParentPath = false;
                string expandedPath = paths[cnt];
                string paramName = string.Empty;
                bool isNumeric = false;
                // "@parent" drops the last piece already resolved instead of appending anything.
                if (expandedPath == @"@parent") // This is the standard path notation for the parent
                {
                    isParentPath = true;
                }
                else if (expandedPath[0] == '@') // This is a parameter in an xml file
                {
                    // The leading '@' is removed, so "@abc" looks up the parameter named "abc".
                    string str = expandedPath.Substring(1);

                    // The string might be of the form "@abc@ABC", or even "@@ABC". If we get
                    // <em>@abc@ABC</em> in the path string, we must break <em>@abc@ABC</em> string
                    // into two tokens here; one of type parameter <em>@abc</em> and the second of type
                    // string <em>ABC</em>
                    if (str.Contains('@'))
                    {
                        string comb = string.Empty;
                        if (dataContainer == null)
                        {
                            return null;
                        }

                        // Splitting "abc@ABC" gives "abc" and "ABC", and both pieces are looked up
                        // as parameters. An empty piece, as in "@@ABC", is looked up too.
                        string[] tokens = str.Split('@');
                        foreach (string t in tokens)
                        {
                            // The data container was checked for null above, as in the
                            // single-parameter branch further down.
                            string val = CxsConverter.ValueToString(dataContainer.ResolveParameter(t, dependencies));
                            if (!string.IsNullOrEmpty(val))
                            {
                                // Parameters that resolve to nothing are skipped, so the combined
                                // piece holds only the values that did resolve.
                                comb += val;
                            }
                        }

                        expandedPath = comb;
                    }
                    else
                    {
                        paramName = str;
                    }
                }
                else if (expandedPath[0] == '#') // sub-index to paths, e.g., #0
                {
                    // "#0" is kept as a literal index. Only a piece with a non-digit, such as
                    // "#idx", is treated as an index parameter named "idx".
                    string n = expandedPath.Substring(1);
                    foreach (char t in n)
                    {
                        if (!char.IsNumber(t))
                        {
                            paramName = n;
                            isNumeric = true;
                            break;
                        }
                    }
                }

                if (isParentPath)
                {
                    // "@parent" at the start of a path has nothing to step up from and is ignored.
                    if (resolvedPaths.Length > 0)
                    {
                        // Goto the parent's path
                        string parPath = CxsPath.ParentPath(resolvedPaths.ToString());
                        // The builder is replaced instead of being cleared so that it holds only
                        // the shortened parent path.
                        resolvedPaths = new StringBuilder();
                        resolvedPaths.Append(parPath);
                    }
                }
                else
                {
                    // If we have a paramName, fetch its value from the data container, if this
                    // already resolves to a path, treat this value as the expanded path
                    if (!string.IsNullOrEmpty(paramName))
                    {
                        if (dataContainer == null)
                        {
                            // A parameterized path cannot be expanded without a container. Null
                            // tells callers that the path is not yet resolvable.
                            return null;
                        }

                        object param = dataContainer.ResolveParameter(paramName, dependencies);
                        if (param != null)
                        {
                            if (isNumeric)
                            {
                                // represent the path index parameter as #x syntax
                                int? cVal = CxsConverter.ValueToInt32(param);
                                // The parameter must convert to an integer. For example, a value
                                // of 3 becomes "#3", and a value that does not convert fails the
                                // whole expansion.
                                if (cVal != null)
                                {
                                    expandedPath = '#' + cVal.Value.ToString(CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    return null;
                                }
                            }
                            else
                            {
                                expandedPath = CxsConverter.ValueToString(param);
                                // An empty resolved value is treated like an unresolved parameter,
                                // because splicing it in would produce an empty path piece.
                                if (string.IsNullOrEmpty(expandedPath))
                                {
                                    // The parameter is not resolved, can't do anything else
                                    return null;
                                }

                                // This recursion has no depth limit, so a parameter whose value
                                // refers back to itself never terminates.
                                if (expandedPath.Contains("@"))
                                {
                                    // The result can itself contain parameters, recursively expand the path
                                    expandedPath = ExpandDataPath(expandedPath, dataContainer, dependencies);
                                }
                            }
                        }
                        else
                        {
                            return null;
                        }
                    }

                    if (resolvedPaths.Length > 0)
                    {
                        // Pieces are joined with '.', so "a", "@p" with p equal to "b[0]", and "c"
                        // produce "a.b[0].c".
                        resolvedPaths.Append('.');
                    }

                    resolvedPaths.Append(expandedPath);
                }
            }

            return resolvedPaths.ToString();
        }            
        #endregion

        #region Value Tests

        /// <summary>
        /// Compares two values to see if the two are using the same internal value
        /// </summary>
        /// <param name="value1">One of the values being compared</param>
        /// <param name="value2">The other value being compared</param>
        /// <returns>Returns TRUE if the values are the same; otherwise returns FALSE</returns>
        public static bool ValuesEquivalent(object value1, object value2)
        {
            return ValuesEquivalent(value1, value2, false);
        }

        /// <summary>
        /// Compares two values to see if the two are using the same internal value
        /// </summary>
        /// <param name="value1">One of the values being compared</param>
        /// <param name="value2">The other value being compared</param>
        /// <param name="ignoreCase">TRUE to ignore case when comparing strings; otherwise FALSE to compare case-sensitively</param>
        /// <returns>Returns TRUE if the values are the same; otherwise returns FALSE</returns>
        public static bool ValuesEquivalent(object value1, object value2, bool ignoreCase)
        {
            // Null, DBNull and the empty string all count as "no value", so null and "" compare as
            // equivalent.
            bool isNull1 = value1 == null || value1.GetType() == typeof(DBNull) || (value1.GetType() == typeof(string) && string.IsNullOrEmpty(value1 as string));
            bool isNull2 = value2 == null || value2.GetType() == typeof(DBNull) || (value2.GetType() == typeof(string) && string.IsNullOrEmpty(value2 as string));

            bool isEquivalent = false;
            if (isNull1 && isNull2)
            {
                isEquivalent = true;
            }
            else if (isNull1 || isNull2)
            {
                isEquivalent = false;
            }
            else
            {
                string s1 = CxsConverter.ValueToString(value1);
                string s2 = CxsConverter.ValueToString(value2);

                // Possible results are less than 0, 0 or 1
                isEquivalent = string.Compare(s1, s2, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) == 0;
            }

            return isEquivalent;
        }
        #endregion

        #region Resolve Property Path
        /// <summary>
        /// Gets first property name on the path
        /// </summary>
        /// <param name="path">Path to examine</param>
        /// <returns>Returns path to the first node of a path</returns>
        public static string GetPropertyPathHead(string path)
        {
            // Return empty string instead of null which might break the code
            if (path == null) return "";

            // Find both periods and square brackets
            int periodIndex = path.IndexOf('.');
            // Whichever of '.' or '[' comes first ends the head, so "a[0].b" gives "a" and
            // "a.b[0]" gives "a".
            int bracketIndex = path.IndexOf('[');

            // Pick whichever is the first one in the path
            if (bracketIndex >= 0)
            {
                // A bracket is used only when no period exists or the bracket comes before the
                // period.
                if (periodIndex < 0 || bracketIndex < periodIndex)
                    periodIndex = bracketIndex;
            }

            // Split the path back apart
            if (periodIndex >= 0)
                return path.Substring(0, periodIndex);

            // A path with no separators is its own head.
            return path;
        }

        /// <summary>
        /// Resolves the value of a path
        /// </summary>
        /// <param name="start">Where to start the resolution</param>
        /// <param name="propertyPath">Path to resolve</param>
        /// <returns>Object resolved from path</returns>
        public static object ResolvePropertyPath(object start, string propertyPath)
        {
            // No dependency tracking
            return ResolvePropertyPath(start, propertyPath, null);
        }

        /// <summary>
        /// Resolves the value of a string path
        /// </summary>
        /// <param name="start">Where to start the resolution</param>
        /// <param name="propertyPath">Path to resolve</param>
        /// <returns>String resolved from path</returns>
        public static string ResolveString(object start, string propertyPath)
        {
            // No dependency tracking
            return CxsConverter.ValueToString(ResolvePropertyPath(start, propertyPath, null));
        }

        /// <summary>
        /// Resolves the value of a boolean path
        /// </summary>
        /// <param name="start">Where to start the resolution</param>
        /// <param name="propertyPath">Path to resolve</param>
        /// <returns>Boolean resolved from path</returns>
        public static bool? ResolveBoolean(object start, string propertyPath)
        {
            // No dependency tracking
            return CxsConverter.ValueToBoolean(ResolvePropertyPath(start, propertyPath, null));
        }

        /// <summary>
        /// Resolves the value of an int32 path
        /// </summary>
        /// <param name="start">Where to start the resolution</param>
        /// <param name="propertyPath">Path to resolve</param>
        /// <returns>Int32 resolved from path</returns>
        public static int? ResolveInt32(object start, string propertyPath)
        {
            // No dependency tracking
            return CxsConverter.ValueToInt32(ResolvePropertyPath(start, propertyPath, null));
        }

        /// <summary>
        /// Resolves the value of a double path
        /// </summary>
        /// <param name="start">Where to start the resolution</param>
        /// <param name="propertyPath">Path to resolve</param>
        /// <returns>Double resolved from path</returns>
        public static double? ResolveDouble(object start, string propertyPath)
        {
            // No dependency tracking
            return CxsConverter.ValueToDouble(ResolvePropertyPath(start, propertyPath, null));
        }

        /// <summary>
        /// Resolves the value of a path
        /// </summary>
        /// <param name="start">Where to start the resolution</param>
        /// <param name="propertyPath">Path to resolve</param>
        /// <param name="dependencies">Structure used to track dependencies</param>
        /// <returns>Object resolved from path</returns>
        public static object ResolvePropertyPath(object start, string propertyPath, CxvPropertyWatch dependencies)
        {
            // Nothing to resolve
            if (start == null || string.IsNullOrEmpty(propertyPath))
            {
                // A null start object or an empty path returns the start object unchanged, which
                // is null when start is null.
                return start;
            }
            
            // Shortcut the parsing if it is short
            if (propertyPath.IndexOf('.') < 0 && propertyPath.IndexOf('[') < 0)
            {
                // A plain name avoids the character-by-character parse below.
                return GetPropertyValue(start, propertyPath, dependencies);
            }

            // Where we keep track of all our progress
            object startObject = start;
            // The builder collects the current property name or the text inside brackets until a
            // separator ends it.
            StringBuilder currentName = new StringBuilder();

            // Keep track of how we are parsing the object (i.e., reading text, reading indexes, etc)
            bool intoIndex = false;
            // An index is assumed numeric until a non-digit or a quote is seen.
            bool numericIndex = true;
            bool quotedString = false;
            foreach (char next in propertyPath)
            {
                // If we are in the middle of an index, we want to keep reading until we get the closing bracket
                if (intoIndex)
                {
                    // Closing bracket says we can try to read the index, otherwise we need to keep track of the string
                    if (next == ']' && !quotedString)
                    {
                        // Get the content between the two square brackets
                        string indexString = currentName.ToString();

                        // Reset the buffer so we can continue reading from the path
                        currentName.Remove(0, currentName.Length);

                        // Is this a numeric or a text index
                        int numericIndexValue = 0;
                        if (numericIndex)
                        {
                            // An all-digit index that overflows int fails to parse and falls back
                            // to a dictionary key lookup.
                            numericIndex = int.TryParse(indexString, NumberStyles.Integer, CultureInfo.InvariantCulture, out numericIndexValue);
                        }

                        // Go through the object so we can get the value out of it
                        if (numericIndex)
                        {
                            IList list = startObject as IList;
                            // A numeric index outside the list, or a non-list object, yields null
                            // instead of throwing.
                            if (list != null && numericIndexValue >= 0 && numericIndexValue < list.Count)
                            {
                                startObject = list[numericIndexValue];
                            }
                            else
                            {
                                startObject = null;
                            }
                        }
                        else
                        {
                            // A non-dictionary object makes the lookup throw, and the catch turns
                            // that into null.
                            IDictionary dictionary = startObject as IDictionary;
                            try
                            {
                                // Dictionaries can generate exceptions so we need to be ready for that
                                startObject = dictionary[indexString];
                            }
                            catch
                            {
                                // Because this catch is broad, a missing key, a null object and a
                                // wrong key type all give null, and the walk continues on null.
                                startObject = null;
                            }
                        }

                        // We've stopped reading an index
                        intoIndex = false;
                    }
                    else if (quotedString)
                    {
                        // The closing quote only ends quoting. The ']' that follows closes the
                        // index, so ["a]b"] keeps "a]b" as one key.
                        if (next == '"')
                        {
                            // Note, we break out properties when we hit ']' here so at the
                            // end if the index then there should be no character remaining
                            quotedString = false;
                        }
                        else
                        {
                            // Inside quotes every character, including '.', '[' and ']', is part
                            // of the key.
                            currentName.Append(next);
                        }
                    }
                    else if (next == '"' && currentName.Length == 0)
                    {
                        // Quoted strings can be numbers still, not the other way around
                        numericIndex = false;
                        // A quote is recognized only as the first character inside the brackets. A
                        // quote later in the index is kept as text.
                        quotedString = true;
                    }
                    else
                    {
                        // Non-numeric and non-quoted strings are longer numberic means nothing
                        if (!char.IsDigit(next))
                        {
                            // A non-digit turns the index into a dictionary key. For example, [12]
                            // is a list index and [1a] is a key.
                            numericIndex = false;
                        }

                        // We are in the middle of reading an index use the brackets
                        currentName.Append(next);
                    }
                }
                else if (next == '.' || next == '[')
                {
                    // Read out the current name or index so we can get it out of object
                    if (currentName.Length > 0)
                    {
                        // Get the current name of the property
                        string propertyName = currentName.ToString();

                        // Reset the buffer so we can continue reading from the path
                        currentName.Remove(0, currentName.Length);

                        // Get the value of the property
                        startObject = GetPropertyValue(startObject, propertyName, dependencies);
		                // A null intermediate value ends the walk early and returns null.
		                if (startObject == null)
		                {
		                    return startObject;
		                }

                        // If this was the start of an index, we need to grab onto it so we can read the
                        // rest of the name
                        if (next == '[')
                        {
                            // We're reading an index right now, better keep track of the state
                            intoIndex = true;
                            // Each new bracket resets the index state, so one index's kind never
                            // carries into the next.
                            numericIndex = true;
                            quotedString = false;
                        }
                    }
                    else if (next != '.')
                    {
                        // Oops. Unmatched brackets. 
                        throw new ArgumentException("Invalid syntax in property path", "propertyPath");
                    }
                }
                else
                {
                    // Just keep building up the current name until we can extract it and go through it
                    currentName.Append(next);                        
                }
            }

            // Once we exit the loop, we may still have a name to get the value from
            if (currentName.Length > 0)
            {
                // A path that ends in a property name reads it here. A path that ends in ']' has
                // already been resolved inside the loop.
                startObject = GetPropertyValue(startObject, currentName.ToString(), dependencies);
            }

            // Return the result
            return startObject;
        }

        /// <summary>
        /// Resolves the value of a string path
        /// </summary>
        /// <param name="start">Where to start the resolution</param>
        /// <param name="propertyPath">Path to resolve</param>
        /// <param name="dependencies">Structure used to track dependencies</param>
        /// <returns>String resolved from path</returns>
        public static string ResolveString(object start, string propertyPath, CxvPropertyWatch dependencies)
        {
            // The overloads below convert the raw value and track each step of the path as a
            // dependency.
            return CxsConverter.ValueToString(ResolvePropertyPath(start, propertyPath, dependencies));
        }

        /// <summary>
        /// Resolves the value of a boolean path
        /// </summary>
        /// <param name="start">Where to start the resolution</param>
        /// <param name="propertyPath">Path to resolve</param>
        /// <param name="dependencies">Structure used to track dependencies</param>
        /// <returns>Boolean resolved from path</returns>
        public static bool? ResolveBoolean(object start, string propertyPath, CxvPropertyWatch dependencies)
        {
            return CxsConverter.ValueToBoolean(ResolvePropertyPath(start, propertyPath, dependencies));
        }

        /// <summary>
        /// Resolves the value of an int32 path
        /// </summary>
        /// <param name="start">Where to start the resolution</param>
        /// <param name="propertyPath">Path to resolve</param>
        /// <param name="dependencies">Structure used to track dependencies</param>
        /// <returns>Int32 resolved from path</returns>
        public static int? ResolveInt32(object start, string propertyPath, CxvPropertyWatch dependencies)
        {
            return CxsConverter.ValueToInt32(ResolvePropertyPath(start, propertyPath, dependencies));
        }

        /// <summary>
        /// Resolves the value of a double path
        /// </summary>
        /// <param name="start">Where to start the resolution</param>
        /// <param name="propertyPath">Path to resolve</param>
        /// <param name="dependencies">Structure used to track dependencies</param>
        /// <returns>Double resolved from path</returns>
        public static double? ResolveDouble(object start, string propertyPath, CxvPropertyWatch dependencies)
        {
            return CxsConverter.ValueToDouble(ResolvePropertyPath(start, propertyPath, dependencies));
        }

        /// <summary>
        /// Resolve a path but do not track properties
        /// </summary>
        /// <param name="start">Where to start the resolution</param>
        /// <param name="path">Path to resolve</param>
        /// <param name="value">Value to set into path</param>
        public static void ResolveUpdatePropertyPath(object start, string path, object value)
        {
            // Nothing to resolve
            if (string.IsNullOrEmpty(path) || start == null)
            {
                // Nothing is written for an empty path or a null target.
                return;
            }
            
            // Shortcut the parsing if it is short
            if (path.IndexOf('.') < 0 && path.IndexOf('[') < 0)
            {
                // A single name is set directly. An unknown name throws from SetPropertyValue.
                SetPropertyValue(start, path, value);
                return;
            }

            // Where we keep track of all our progress
            StringBuilder currentName = new StringBuilder();

            // Keep track of how we are parsing the object (i.e., reading text, reading indexes, etc)
            bool intoIndex = false;
            bool numericIndex = true;
            bool quotedString = false;
            object startObject = start;

            // The loop uses an index so it can tell when the current character is the last one in
            // the path.
            int pathLen = path.Length;
            for (int i = 0; i < pathLen; i++)
            {
                char next = path[i];
                // Only a ']' at the very end can be final here, so a trailing index is written
                // while every earlier step is read.
                bool finalIndexOrProperty = (i == (pathLen - 1));

                // If we are in the middle of an index, we want to keep reading until we get the closing bracket
                if (intoIndex)
                {
                    // Closing bracket says we can try to read the index, otherwise we need to keep track of the string
                    if (next == ']' && !quotedString)
                    {
                        // Get the content between the two square brackets
                        string indexString = currentName.ToString();

                        // Reset the buffer so we can continue reading from the path
                        currentName.Remove(0, currentName.Length);

                        // Is this a numeric or a text index
                        int numericIndexValue = 0;
                        if (numericIndex)
                        {
                            numericIndex = int.TryParse(indexString, NumberStyles.Integer, CultureInfo.InvariantCulture, out numericIndexValue);
                        }

                        // Go through the object so we can get the value out of it
                        if (numericIndex)
                        {
                            IList list = startObject as IList;
                            if (finalIndexOrProperty)
                            {
                                // No type or bounds check is made, so a non-list object or an
                                // index out of range throws here.
                                list[numericIndexValue] = value;
                            }
                            else
                            {
                                startObject = list[numericIndexValue];
                            }
                        }
                        else
                        {
                            IDictionary dictionary = startObject as IDictionary;
                            if (finalIndexOrProperty)
                            {
                                // A dictionary assignment adds the key when it is missing and
                                // replaces the value when it exists.
                                dictionary[indexString] = value;
                            }
                            else
                            {
                                // Unlike the read walk, a failing intermediate key lookup here is
                                // not caught.
                                startObject = dictionary[indexString];
                            }
                        }

                        // We've stopped reading an index
                        intoIndex = false;
                    }
                    else if (quotedString)
                    {
                        if (next == '"')
                        {
                            // Note, we break out properties when we hit ']' here so at the
                            // end if the index then there should be no character remaining
                            quotedString = false;
                        }
                        else
                        {
                            currentName.Append(next);
                        }
                    }
                    else if (next == '"' && currentName.Length == 0)
                    {
                        // Quoted strings can be numbers still, not the other way around
                        numericIndex = false;
                        quotedString = true;
                    }
                    else
                    {
                        // Non-numeric and non-quoted strings are longer numberic means nothing
                        if (!char.IsDigit(next))
                        {
                            numericIndex = false;
                        }

                        // We are in the middle of reading an index use the brackets
                        currentName.Append(next);
                    }
                }
                else if (next == '.' || next == '[')
                {
                    // Read out the current name or index so we can get it out of object
                    if (currentName.Length > 0)
                    {
                        // Get the current name of the property
                        string propertyName = currentName.ToString();

                        // Reset the buffer so we can continue reading from the path
                        currentName.Remove(0, currentName.Length);

                        // A separator is never the last character of a valid path, so this write
                        // branch is reached only for a trailing '.' or '['.
                        if (finalIndexOrProperty)
                        {
                            SetPropertyValue(startObject, propertyName, value);
                        }
                        else
                        {
                            // Get the value of the property
                            startObject = GetPropertyValue(startObject, propertyName, null);
                            // A null intermediate value makes the whole update silently do
                            // nothing.
                            if (startObject == null)
                            {
                                return;
                            }
                        }

                        // If this was the start of an index, we need to grab onto it so we can read the
                        // rest of the name
                        if (next == '[')
                        {
                            // We're reading an index right now, better keep track of the state
                            intoIndex = true;
                            numericIndex = true;
                            quotedString = false;
                        }
                    }
                    else
                    {
                        // Oops. Unmatched brackets. 
                        if (next != '.')
                        {
                            // An opening bracket with no name before it is rejected, the same as
                            // in the read walk.
                            throw new ArgumentException("Invalid syntax in property path");
                        }
                    }
                }
                else
                {
                    // Just keep building up the current name until we can extract it and go through it
                    currentName.Append(next);                        
                }
            }

            // Once we exit the loop, we may still have a name to get the value from
            if (currentName.Length > 0)
            {
                // Text left inside an open bracket means the ']' is missing.
                if (intoIndex)
                {
                    throw new ArgumentException("Invalid format in property path");
                }

                // Get the current name of the property
                string propertyName = currentName.ToString();
                // A path that ends in a property name is written here.
                SetPropertyValue(startObject, propertyName, value);
            }
        }

        /// <summary>
        /// Gets the value of a component's property
        /// </summary>
        /// <param name="component">The component for which to get the property</param>
        /// <param name="property">The property for which to get the value</param>
        /// <param name="dependencies">Structure used to track dependencies</param>
        /// <returns>Returns the value of a property for a component</returns>
        public static object GetPropertyValue(object component, string property, CxvPropertyWatch dependencies)
        {
            // Find the property descriptor for the named property
            PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(component).Find(property, true);
            if (propertyDescriptor == null)
            {
                // An unknown property reads as null, which stops path walks early.
                return null;
            }
    
            if (dependencies != null)
            {
                // The watch is registered before the read so a later change of this property
                // re-evaluates the caller.
                dependencies.AddWatch(component, propertyDescriptor);
            }

            return propertyDescriptor.GetValue(component);
        }

        /// <summary>
        /// Sets the value of a component's property
        /// </summary>
        /// <param name="component">The component for which to set the property</param>
        /// <param name="property">The property for which to set the value</param>
        /// <param name="value">The value to be set</param>
        public static void SetPropertyValue(object component, string property, object value)
        {
            // Get the property descriptor and set the property on the object
            PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(component).Find(property, true);
            if (propertyDescriptor == null)
            {
                // Writes are strict, unlike reads: an unknown property throws.
                throw new ArgumentException("Property does not exist", "property");
            }

            // Set the property value
            propertyDescriptor.SetValue(component, value);
        }

        #endregion
    }
}
