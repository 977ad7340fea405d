/*
 * Resolves dotted member paths against .NET types and live objects through reflection. A path is
 * held as an array of segment strings; each segment may start with "(Type)" casts and "!" markers,
 * which ParsePropertyName strips, and a segment holding "(" is a method call whose argument text
 * SplitArguments breaks up and CreateArgument converts to parameter values. GetPropertyInfo walks
 * the segments against types to find the last member and its type, while GetPropertyItem walks
 * them against objects and fans out over arrays and collections unless the next segment carries
 * "!". Cast shortcuts come from a static table that is copied into a lowercase-keyed dictionary on
 * first use and shared by every caller. SplitValueName, SplitIdentifiers and ExtractIdentifier cut
 * path and identifier strings into their parts.
 */
namespace Belnelia.Enterprise {
    using Belnelia.Enterprise.Implementation;
    using log4net;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Text;
    
    
    /// <summary>
    /// Holds only static helpers; the static fields below are the only shared state and the
    /// dictionary is the only one that changes after type initialization.
    /// </summary>
    public class ReflectedAccessUtils {
        
        /// <summary>
        /// Every exception built in this class with a logging call goes through LogHelper.Throwing
        /// with this logger at Info level before it is thrown.
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ReflectedAccessUtils));
        
        /// <summary>
        /// One shared empty argument array, passed to PropertyInfo.GetValue so non-indexed
        /// properties are read without allocating each time.
        /// </summary>
        private static readonly object[] noArgs = new object[0];
        
        /// <summary>
        /// Stays null until the first LookupCastShortcut call fills it from castShortcuts; keys are
        /// the lowercased shortcut names.
        /// </summary>
        private static Dictionary<string, string> castLookup = null;
        
        /// <summary>
        /// Each element is a two-string array: the shortcut name and the "TypeName, AssemblyName"
        /// text it stands for. Two shortcut names that differ only in case would make
        /// Dictionary.Add throw while the lookup is first built.
        /// </summary>
        private static readonly object[] castShortcuts = new object[] {
                new string[] {
                        "Belnelia.IDescribedItem",
                        "Belnelia.Enterprise.IIdentityDescription, Belnelia.Enterprise_Interface"},
                new string[] {
                        "Belnelia.IDisplayedItem",
                        "Belnelia.Enterprise.Repository.IDisplayedItem, Belnelia.Enterprise.Repository_Interface"},
                new string[] {
                        "Belnelia.IRepositoryItem",
                        "Belnelia.Enterprise.Repository.IRepositoryItem, Belnelia.Enterprise.Repository_Interface"},
                new string[] {
                        "Belnelia.IClassAttributeValue",
                        "Belnelia.BELRELIO.Class.IClassAttributeValue, Belnelia.BELRELIO.Class_Interface"},
                new string[] {
                        "Belnelia.IClassedItem",
                        "Belnelia.BELRELIO.Class.IClassedItem, Belnelia.BELRELIO.Class_Interface"},
                new string[] {
                        "Belnelia.IPropertiedItem",
                        "Belnelia.BELRELIO.Property.IPropertiedItem, Belnelia.BELRELIO.Property_Interface"},
                new string[] {
                        "Belnelia.IEquipmentDefinition",
                        "Belnelia.BELRELIO.Equipment.IEquipmentDefinition, Belnelia.BELRELIO.Equipment_Interface"},
                new string[] {
                        "Belnelia.IEquipmentType",
                        "Belnelia.BELRELIO.Equipment.IEquipmentType, Belnelia.BELRELIO.Equipment_Interface"},
                new string[] {
                        "Belnelia.IMaterialDefinition",
                        "Belnelia.BELRELIO.Material.IMaterialDefinition, Belnelia.BELRELIO.Material_Interface"},
                new string[] {
                        "Belnelia.IMaterialType",
                        "Belnelia.BELRELIO.Material.IMaterialType, Belnelia.BELRELIO.Material_Interface"},
                new string[] {
                        "Belnelia.ILocationDefinition",
                        "Belnelia.BELRELIO.Location.ILocationDefinition, Belnelia.BELRELIO.Location_Interface"},
                new string[] {
                        "Belnelia.ILocationType",
                        "Belnelia.BELRELIO.Location.ILocationType, Belnelia.BELRELIO.Location_Interface"}};
        
        /// <summary>
        /// Matches shortcuts without regard to case by lowercasing both the stored keys and the
        /// request, so "BELNELIA.ICLASSEDITEM" finds the same entry as its mixed-case form. Returns
        /// null for an unknown name; a null argument throws NullReferenceException from ToLower.
        /// </summary>
        public static string LookupCastShortcut(string castShortcut) {
            string result = null;
            // The dictionary is built once on first call and reused by every later lookup and by
            // ValidateAllCastShortcuts.
            if ((castLookup == null)) {
                castLookup = new Dictionary<string, string>();
                foreach (string[] pair in castShortcuts) {
                    castLookup.Add(pair[0].ToLower(), pair[1]);
                }
            }
            // TryGetValue leaves result null on a miss, which is what callers test for.
            castLookup.TryGetValue(castShortcut.ToLower(), out result);
            return result;
        }
        
        /// <summary>
        /// Finds a public method by name. When the name is not overloaded Type.GetMethod returns it
        /// directly, or null if absent. When overloads exist it picks the first one, in GetMethods
        /// order, whose parameter count equals the argument count and whose every argument string
        /// CreateArgument can convert. If no overload fits, the last conversion error, or the
        /// original AmbiguousMatchException when no overload had the right count, is thrown. For
        /// interface types the search then continues through inherited interfaces.
        /// </summary>
        public static System.Reflection.MethodInfo GetMethod(System.Type reflectedType, string methodName, string[] arguments) {
            System.Reflection.MethodInfo result = null;
            bool ambiguous = false;
            Exception ex = null;
            try {
                // Type.GetMethod without parameter types throws AmbiguousMatchException as soon as
                // more than one public method has this name.
                result = reflectedType.GetMethod(methodName);
            }
            catch (System.Reflection.AmbiguousMatchException e) {
                ex = e;
                ambiguous = true;
            }
            if (ambiguous) {
                System.Reflection.ParameterInfo[] parms;
                System.Reflection.MethodInfo[] methods = reflectedType.GetMethods();
                foreach (System.Reflection.MethodInfo m in methods) {
                    parms = m.GetParameters();
                    // Only overloads of the same name and arity are tried, so arguments must be
                    // non-null on this path.
                    if (((m.Name == methodName) 
                                && (parms.Length == arguments.Length))) {
                        // Clearing the error per candidate means a later fitting overload wins
                        // even after an earlier one failed; if none fits, ex holds the failure of
                        // the last candidate with the right count.
                        ex = null;
                        for (int i = 0; (i < parms.Length); i++) {
                            try {
                                // The converted value is thrown away; the call only tests that
                                // every argument string parses for this parameter type, so "1.5"
                                // rules out an int overload and selects a double one.
                                CreateArgument(parms[i].ParameterType, arguments[i]);
                            }
                            catch (Exception parsingException) {
                                ex = parsingException;
                                break;
                            }
                        }
                        if (((result == null) 
                                    && (ex == null))) {
                            result = m;
                            break;
                        }
                    }
                }
                if ((result == null)) {
                    // Reached only when result is null, in which case ex is never null: either a
                    // conversion error or the original ambiguity exception.
                    throw ex;
                }
            }
            // Type.GetMethod on an interface does not search the interfaces it inherits, so
            // members declared on a base interface are found only through this loop.
            if (((result == null) 
                        && reflectedType.IsInterface)) {
                // If there are Interfaces on this type, look there...
                foreach (System.Type type in reflectedType.GetInterfaces()) {
                    // The recursive call applies the same overload resolution, so an ambiguity
                    // that cannot be resolved in a base interface throws out of here too.
                    result = GetMethod(type, methodName, arguments);
                    if ((result != null)) {
                        break;
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Same lookup pattern as GetMethod without overload handling: returns the public property
        /// of that name, searching inherited interfaces when the type is an interface, or null when
        /// none has it. An AmbiguousMatchException from Type.GetProperty is not caught here.
        /// </summary>
        public static System.Reflection.PropertyInfo GetProperty(System.Type reflectedType, string propertyName) {
            System.Reflection.PropertyInfo result = reflectedType.GetProperty(propertyName);
            if (((result == null) 
                        && reflectedType.IsInterface)) {
                // If there are Interfaces on this type, look there...
                foreach (System.Type type in reflectedType.GetInterfaces()) {
                    result = GetProperty(type, propertyName);
                    if ((result != null)) {
                        break;
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Loads the target type of every cast shortcut and lets the first failure escape as an
        /// exception; returning normally means all shortcuts resolve.
        /// </summary>
        public static void ValidateAllCastShortcuts() {
            string type_name;
            string dll_name;
            // Test Loading all Cast Types:
            string t = LookupCastShortcut("a");
            System.Type xtype;
            foreach (KeyValuePair<string, string> kvp in castLookup) {
                t = kvp.Value;
                // Text before the first comma is the type name, text after it the assembly name,
                // e.g. "Ns.T, Asm" gives type "Ns.T" and assembly "Asm"; AssemblyLoader.Load gets
                // the assembly name and the type is searched in what it returns.
                int pos = t.IndexOf(",");
                if (pos > 0) {
                    dll_name = t.Substring((pos + 1)).Trim();
                    type_name = t.Substring(0, pos).Trim();
                    System.Reflection.Assembly assembly = AssemblyLoader.Load(dll_name);
                    // throwOnError is true and ignoreCase is true, so a missing type raises
                    // TypeLoadException instead of yielding null.
                    xtype = assembly.GetType(type_name, true, true);
                }
                else {
                    // Without a comma the name goes to Type.GetType, which looks only in the
                    // calling assembly and the core library unless the name is assembly-qualified.
                    xtype = System.Type.GetType(t, true, true);
                }
            }
        }

        /// <summary>
        /// Strips any run of leading "(Type)" casts and "!" markers in any order and returns the
        /// rest. "!(Belnelia.IClassedItem)Name" returns "Name" with castType set and
        /// executeImmediate true. When several casts appear, the last one wins. Arguments passed by
        /// ref keep their value when no marker is present.
        /// </summary>
        public static string ParsePropertyName(string name, ref System.Type castType, ref bool executeImmediate) {
            string newName = name;
            bool repeat = true;
            // Each pass removes one leading cast or one "!", so "!(A)(B)X" takes three passes
            // before the plain name is left.
            while (repeat) {
                if (newName.StartsWith("(")) {
                    repeat = true;
                    int pos = newName.IndexOf(")");
                    // pos must be at least 2 so the parentheses enclose at least one character;
                    // "()X" or a "(" with no ")" ends the loop and returns the text unchanged,
                    // leading "(" included.
                    if ((pos > 1)) {
                        string type_or_shortcut = newName.Substring(1, (pos - 1));
                        // The first ")" closes the cast, so a type name cannot itself contain ")".
                        newName = newName.Substring((pos + 1));
                        string type_name;
                        string dll_name;
                        try {
                            // Only names starting with "belnelia." in any case are looked up as
                            // shortcuts. An unknown one falls through and is loaded as a type name
                            // as written.
                            if (type_or_shortcut.ToLower().StartsWith("belnelia.")) {
                                string shortcutTranslation = LookupCastShortcut(type_or_shortcut);
                                if ((string.IsNullOrEmpty(shortcutTranslation) == false)) {
                                    type_or_shortcut = shortcutTranslation;
                                }
                            }
                            // Same comma rule as ValidateAllCastShortcuts, applied after any
                            // shortcut translation.
                            pos = type_or_shortcut.IndexOf(",");
                            if ((pos > 0)) {
                                dll_name = type_or_shortcut.Substring((pos + 1)).Trim();
                                type_name = type_or_shortcut.Substring(0, pos).Trim();
                                System.Reflection.Assembly assembly = AssemblyLoader.Load(dll_name);
                                castType = assembly.GetType(type_name, true, true);
                            }
                            else {
                                castType = System.Type.GetType(type_or_shortcut, true, true);
                            }
                        }
                        catch (Exception ex) {
                            // Every failure in this block, from assembly loading to a missing
                            // type, is rethrown as InvalidOperationException with the original as
                            // inner exception, naming the text after shortcut translation.
                            System.Text.StringBuilder sb = new System.Text.StringBuilder();
                            sb.AppendFormat("Error getting System.Type from \'{0}\'. Supported type name format is: (TypeName, DllName) or (System.XXX).", type_or_shortcut);
                            throw new InvalidOperationException(sb.ToString(), ex);
                        }
                    }
                    else {
                        repeat = false;
                    }
                }
                else if (newName.StartsWith("!")) {
                    // executeImmediate is only ever set here, never cleared, so callers must reset
                    // it before parsing a new segment.
                    executeImmediate = true;
                    newName = newName.Substring(1);
                }
                else {
                    repeat = false;
                }
            }
            return newName;
        }

        /// <summary>
        /// Resolves names[index] onward against a type without touching any object, one segment per
        /// recursive call, and returns PropertyInformation for the last segment holding its
        /// resulting type and its PropertyInfo or MethodInfo. A missing member throws
        /// ArgumentException naming the type and member. Array and collection steps are followed to
        /// their element type unless the next segment starts with "!".
        /// </summary>
        public static PropertyInformation GetPropertyInfo(System.Type propertyType, int index, string[] names) {
            PropertyInformation result = null;
            System.Type fieldType = propertyType;
            System.Type testType;
            System.Reflection.MethodInfo method = null;
            System.Reflection.PropertyInfo prop = null;
            System.Type castType = null;
            bool executeImmediate = false;
            string name = ParsePropertyName(names[index], ref castType, ref executeImmediate);
            // A cast on a later segment chooses the type to search: with names {"A", "(T)B"}, B is
            // looked up on T instead of on A's type. A cast on the first segment is applied after
            // the lookup instead, below.
            if (((index > 0) 
                        && (castType != null))) {
                fieldType = castType;
            }
            // Any "(" makes the segment a method call; the text before it is the method name and
            // SplitArguments extracts the argument strings from the whole segment.
            int parenPos = name.IndexOf("(");
            if ((parenPos >= 0)) {
                string[] parms = SplitArguments(name);
                method = GetMethod(fieldType, name.Substring(0, parenPos), parms);
                if ((method != null)) {
                    testType = method.ReturnType;
                    // A member declared as object[] can name its element type through
                    // ArrayContentTypeAttribute; testType then becomes that contained type instead
                    // of the array type.
                    if ((testType == typeof(System.Object[]))) {
                        ArrayContentTypeAttribute attr = null;
                        object[] attrs = method.GetCustomAttributes(typeof(ArrayContentTypeAttribute), true);
                        // The attribute is used only when exactly one instance is found, inherited
                        // ones included.
                        if (((attrs != null) 
                                    && (attrs.Length == 1))) {
                            attr = ((ArrayContentTypeAttribute)(attrs[0]));
                        }
                        if ((attr != null)) {
                            testType = attr.ContainedType;
                        }
                    }
                }
                else {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendFormat("Invalid Method Name. \'{0}.{1}\'", fieldType.Name, name);
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetPropertyInfo", new ArgumentException(sb.ToString()));
                }
            }
            else {
                prop = GetProperty(fieldType, name);
                if ((prop != null)) {
                    testType = prop.PropertyType;
                    if ((testType == typeof(System.Object[]))) {
                        ArrayContentTypeAttribute attr = null;
                        object[] attrs = prop.GetCustomAttributes(typeof(ArrayContentTypeAttribute), true);
                        if (((attrs != null) 
                                    && (attrs.Length == 1))) {
                            attr = ((ArrayContentTypeAttribute)(attrs[0]));
                        }
                        if ((attr != null)) {
                            testType = attr.ContainedType;
                        }
                    }
                }
                else {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendFormat("Invalid Property Name. \'{0}.{1}\'", fieldType.Name, name);
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetPropertyInfo", new ArgumentException(sb.ToString()));
                }
            }
            // On the first segment the cast replaces the member's own type, so {"(T)A", "B"}
            // searches B on T whatever A returns.
            if (((index == 0) 
                        && (castType != null))) {
                testType = castType;
            }
            if (((index + 1) 
                        < names.Length)) {
                // Both ref values are reset because ParsePropertyName only writes them when a cast
                // or "!" is present; stale values from this segment would otherwise carry over.
                castType = null;
                executeImmediate = false;
                name = ParsePropertyName(names[(index + 1)], ref castType, ref executeImmediate);
                // Without "!" on the next segment, it applies to the elements: an array steps to
                // its element type and an ICollection steps to its ContainedTypeAttribute type
                // when one exists, else stays as is. With "!" the next segment is looked up on the
                // collection type itself.
                if ((executeImmediate == false)) {
                    if (testType.IsArray) {
                        testType = testType.GetElementType();
                    }
                    else if (typeof(ICollection).IsAssignableFrom(testType)) {
                        ContainedTypeAttribute attr = null;
                        object[] attrs = testType.GetCustomAttributes(typeof(ContainedTypeAttribute), true);
                        if (((attrs != null) 
                                    && (attrs.Length == 1))) {
                            attr = ((ContainedTypeAttribute)(attrs[0]));
                        }
                        if ((attr != null)) {
                            testType = attr.ContainedType;
                        }
                    }
                }
                try {
                    // Recursively look for next field...
                    result = GetPropertyInfo(testType, (index + 1), names);
                }
                catch (Exception ex) {
                    // When the next segment cannot be resolved on testType, the current member's
                    // ReturnedTypeAttribute, if it has exactly one, supplies another type to try.
                    System.Type t = null;
                    // If Member is Empty, then attempt to use ReturnedTypeAttribute for next field check...
                    ReturnedTypeAttribute attr = null;
                    object[] attrs = null;
                    if ((method != null)) {
                        attrs = method.GetCustomAttributes(typeof(ReturnedTypeAttribute), true);
                    }
                    else if ((prop != null)) {
                        attrs = prop.GetCustomAttributes(typeof(ReturnedTypeAttribute), true);
                    }
                    if (((attrs != null) 
                                && (attrs.Length == 1))) {
                        attr = ((ReturnedTypeAttribute)(attrs[0]));
                    }
                    if ((attr != null)) {
                        t = attr.ReturnedType;
                    }
                    // If there is no such attribute, or the retry also fails, the exception from
                    // the first attempt is the one that surfaces, since both the inner throw and
                    // the catch below rethrow ex.
                    try {
                        if ((t != null)) {
                            // Recursively look for next field...
                            result = GetPropertyInfo(t, (index + 1), names);
                        }
                        else {
                            throw ex;
                        }
                    }
                    catch (Exception) {
                        throw ex;
                    }
                }
            }
            else {
                // Last segment: the result carries the type reached after attribute and cast
                // adjustments plus whichever of prop or method was found; the other is null.
                result = new PropertyInformation(testType, prop, method);
            }
            return result;
        }
        
        /// <summary>
        /// Resolves the same kind of path with narrower rules: at most one cast followed by at most
        /// one "!", no shortcut lookup, a cast that replaces the result type at any index, no
        /// ReturnedTypeAttribute retry, and an exception for a collection lacking
        /// ContainedTypeAttribute. Only the current segment follows these rules; the next one is
        /// handed to GetPropertyInfo.
        /// </summary>
        public static PropertyInformation GetPropertyInfoOld(System.Type propertyType, int index, string[] names) {
            System.Type fieldType = propertyType;
            System.Type testType;
            System.Reflection.MethodInfo method = null;
            System.Reflection.PropertyInfo prop = null;
            string name = names[index];
            System.Type castType = null;
            // A cast must come first; in "!(T)X" the "!" is stripped and "(T)X" is then treated as
            // a method call because it contains "(".
            if (name.StartsWith("(")) {
                int pos = name.IndexOf(")");
                if ((pos > 1)) {
                    string type_name = name.Substring(1, (pos - 1));
                    name = name.Substring((pos + 1));
                    string dll_name;
                    try {
                        pos = type_name.IndexOf(",");
                        if ((pos > 0)) {
                            dll_name = type_name.Substring((pos + 1)).Trim();
                            type_name = type_name.Substring(0, pos).Trim();
                            System.Reflection.Assembly assembly = AssemblyLoader.Load(dll_name);
                            castType = assembly.GetType(type_name, true, true);
                        }
                        else {
                            castType = System.Type.GetType(type_name, true, true);
                        }
                    }
                    catch (Exception ex) {
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        sb.AppendFormat("Error getting System.Type from '{0}'. Supported type name format is: (TypeName, DllName) or (System.XXX).", type_name);
                        throw new InvalidOperationException(sb.ToString(), ex);
                    }
                }
            }
            // The "!" on the current segment is removed and otherwise ignored; only the next
            // segment's "!" affects element stepping.
            if (name.StartsWith("!")) {
                name = name.Substring(1);
            }
            int parenPos = name.IndexOf("(");
            if ((parenPos >= 0)) {
                string[] parms = SplitArguments(name);
                method = GetMethod(fieldType, name.Substring(0, parenPos), parms);
                if ((method != null)) {
                    testType = method.ReturnType;
                    if ((testType == typeof(System.Object[]))) {
                        ArrayContentTypeAttribute attr = null;
                        object[] attrs = method.GetCustomAttributes(typeof(ArrayContentTypeAttribute), true);
                        if (((attrs != null) 
                                    && (attrs.Length == 1))) {
                            attr = ((ArrayContentTypeAttribute)(attrs[0]));
                        }
                        if ((attr != null)) {
                            testType = attr.ContainedType;
                        }
                    }
                }
                else {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendFormat("Invalid Method Name. '{0}.{1}'", fieldType.Name, name);
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetPropertyInfo", new ArgumentException(sb.ToString()));
                }
            }
            else {
                prop = GetProperty(fieldType, name);
                if ((prop != null)) {
                    testType = prop.PropertyType;
                    if ((testType == typeof(System.Object[]))) {
                        ArrayContentTypeAttribute attr = null;
                        object[] attrs = prop.GetCustomAttributes(typeof(ArrayContentTypeAttribute), true);
                        if (((attrs != null) 
                                    && (attrs.Length == 1))) {
                            attr = ((ArrayContentTypeAttribute)(attrs[0]));
                        }
                        if ((attr != null)) {
                            testType = attr.ContainedType;
                        }
                    }
                }
                else {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendFormat("Invalid Property Name. '{0}.{1}'", fieldType.Name, name);
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetPropertyInfo", new ArgumentException(sb.ToString()));
                }
            }
            // Unlike GetPropertyInfo, the cast replaces the member's type at every index, not just
            // the first.
            if ((castType != null)) {
                testType = castType;
            }
            if (((index + 1) 
                        < names.Length)) {
                // The raw text is tested, so a next segment written "(T)!X" does not count as
                // immediate here.
                if ((names[(index + 1)].StartsWith("!") == false)) {
                    if (testType.IsArray) {
                        testType = testType.GetElementType();
                    }
                    else if (typeof(ICollection).IsAssignableFrom(testType)) {
                        ContainedTypeAttribute attr = null;
                        object[] attrs = testType.GetCustomAttributes(typeof(ContainedTypeAttribute), true);
                        if (((attrs != null) 
                                    && (attrs.Length == 1))) {
                            attr = ((ContainedTypeAttribute)(attrs[0]));
                        }
                        if ((attr != null)) {
                            testType = attr.ContainedType;
                        }
                        else {
                            // A collection type with no ContainedTypeAttribute is rejected instead
                            // of being searched as itself.
                            throw new System.InvalidOperationException("The FieldName references a Property that returns an interface that derives from ICollection and the \'ContainedTypeAttribute\' is not defined on it.");
                        }
                    }
                }
                // The rest of the path is resolved by GetPropertyInfo, so later segments get its
                // cast, shortcut and fallback rules.
                return GetPropertyInfo(testType, (index + 1), names);
            }
            return new PropertyInformation(testType, prop, method);
        }
        
        /// <summary>
        /// Applies the path from names[index] to every element, keeping enumeration order, and
        /// returns the values as a new object[]; an empty collection gives an empty array. With no
        /// segments left, or a null collection, the collection is returned unchanged.
        /// </summary>
        public static object GetPropertyItemArray(ICollection itemArray, int index, string[] names) {
            if (((index < names.Length) 
                        && (itemArray != null))) {
                ArrayList resultCollection = new ArrayList();
                foreach (object elem in itemArray) {
                    resultCollection.Add(GetPropertyItem(elem, index, names));
                }
                object[] results = new object[resultCollection.Count];
                resultCollection.CopyTo(results, 0);
                return results;
            }
            return itemArray;
        }
        
        /// <summary>
        /// Evaluates names[index] onward on a live object, one segment per recursive call. A null
        /// item, or running out of segments, returns the item as it stands, so a null anywhere
        /// along the path yields null rather than an exception. Methods are invoked with converted
        /// arguments, properties are read, and collection results are fanned out element by element
        /// unless the next segment starts with "!".
        /// </summary>
        public static object GetPropertyItem(object item, int index, string[] names) {
            object result = null;
            if (((index < names.Length) 
                        && (item != null))) {
                System.Type userType;
                System.Type castType = null;
                bool executeImmediate = false;
                string name = ParsePropertyName(names[index], ref castType, ref executeImmediate);
                // A cast on a later segment picks the type whose member is looked up, for example
                // an interface the object implements; on the first segment the object's runtime
                // type is always used.
                if (((index > 0) 
                            && (castType != null))) {
                    userType = castType;
                }
                else {
                    userType = item.GetType();
                }
                System.Reflection.MethodInfo method;
                System.Reflection.PropertyInfo prop;
                int parenPos = name.IndexOf("(");
                if ((parenPos >= 0)) {
                    string[] parms = SplitArguments(name);
                    method = GetMethod(userType, name.Substring(0, parenPos), parms);
                    if ((method != null)) {
                        System.Reflection.ParameterInfo[] parameters = method.GetParameters();
                        object[] args = new object[parameters.Length];
                        for (int i = 0; (i < parameters.Length); i++) {
                            // Argument strings are converted by position with CreateArgument to
                            // each parameter's declared type.
                            args[i] = CreateArgument(parameters[i].ParameterType, parms[i]);
                        }
                        // Exceptions thrown inside the method reach the caller wrapped in
                        // TargetInvocationException.
                        result = method.Invoke(item, args);
                        // The next segment is parsed here only to learn whether it carries "!";
                        // the recursive call parses it again.
                        executeImmediate = false;
                        castType = null;
                        name = null;
                        if (((index + 1) 
                                    < names.Length)) {
                            name = ParsePropertyName(names[(index + 1)], ref castType, ref executeImmediate);
                        }
                        // For an object[] result without "!" next, each element is evaluated
                        // separately and a failing element stores its exception, unwrapped from
                        // TargetInvocationException, in its slot. Three elements with the second
                        // throwing give {value, exception, value}.
                        if ((result is object[])) {
                            if ((executeImmediate == false)) {
                                int j = 0;
                                object[] items = ((object[])(result));
                                object[] results = new object[items.Length];
                                foreach (object elem in items) {
                                    try {
                                        results[j] = GetPropertyItem(elem, (index + 1), names);
                                    }
                                    catch (Exception ex) {
                                        if (((ex is System.Reflection.TargetInvocationException) 
                                                    && (ex.InnerException != null))) {
                                            results[j] = ex.InnerException;
                                        }
                                        else {
                                            results[j] = ex;
                                        }
                                    }
                                    j = (j + 1);
                                }
                                return results;
                            }
                            // With "!" the whole array is passed to the next segment as one
                            // object.
                            return GetPropertyItem(result, (index + 1), names);
                        }
                        else {
                            // Other arrays and collections are detected from the declared return
                            // type, so a method declared to return object that happens to return a
                            // list is not fanned out.
                            if (((method.ReturnType.IsArray 
                                        || typeof(ICollection).IsAssignableFrom(method.ReturnType)) 
                                        && (executeImmediate == false))) {
                                return GetPropertyItemArray(((ICollection)(result)), (index + 1), names);
                            }
                            return GetPropertyItem(result, (index + 1), names);
                        }
                    }
                    // GetMethod returned null, which happens when no public method has this name
                    // at all.
                    throw new InvalidOperationException(string.Format("Method \'{0}\' not found on Object Type \'{1}", name.Substring(0, parenPos), userType.FullName));
                }
                // Type.GetProperty is used directly here, not the GetProperty helper, so
                // base-interface properties are not searched when userType is an interface.
                prop = userType.GetProperty(name);
                if ((prop != null)) {
                    result = prop.GetValue(item, noArgs);
                    executeImmediate = false;
                    castType = null;
                    name = null;
                    if (((index + 1) 
                                < names.Length)) {
                        name = ParsePropertyName(names[(index + 1)], ref castType, ref executeImmediate);
                    }
                    // Same fan-out as the method branch, except exceptions from an element are not
                    // caught and end the whole evaluation.
                    if ((result is object[])) {
                        if ((executeImmediate == false)) {
                            int j = 0;
                            object[] items = ((object[])(result));
                            object[] results = new object[items.Length];
                            foreach (object elem in items) {
                                results[j++] = GetPropertyItem(elem, (index + 1), names);
                            }
                            return results;
                        }
                        return GetPropertyItem(result, (index + 1), names);
                    }
                    else {
                        if (((prop.PropertyType.IsArray 
                                    || typeof(ICollection).IsAssignableFrom(prop.PropertyType)) 
                                    && (executeImmediate == false))) {
                            return GetPropertyItemArray(((ICollection)(result)), (index + 1), names);
                        }
                        return GetPropertyItem(result, (index + 1), names);
                    }
                }
                // Reached when the type has no public property of that name.
                throw new InvalidOperationException(string.Format("Property \'{0}\' not found on Object Type \'{1}", name, userType.FullName));
            }
            return item;
        }
        
        /// <summary>
        /// Turns identifier text into a primitive. Quoted text, with single or double quotes, loses
        /// its first and last characters and is trimmed, so "'abc '" gives "abc"; with stringFormat
        /// true, unquoted text is returned as is. Otherwise text longer than 30 characters is
        /// parsed as a Guid and shorter text as an invariant-culture int, so "42" gives 42 and a
        /// 36-character hyphenated Guid string gives a Guid.
        /// </summary>
        public static object ConvertIdentifier(bool stringFormat, string identifier) {
            object prim = null;
            if (((stringFormat 
                        || identifier.StartsWith("\"")) 
                        || identifier.StartsWith("\'"))) {
                if ((identifier.StartsWith("\"") 
                            || identifier.StartsWith("\'"))) {
                    // Only the opening character is checked; the last character is dropped
                    // whatever it is.
                    prim = identifier.Substring(1, (identifier.Length - 2)).Trim();
                }
                else {
                    prim = identifier;
                }
            }
            else if ((identifier.Length > 30)) {
                prim = new Guid(identifier);
            }
            else {
                prim = int.Parse(identifier, CultureInfo.InvariantCulture);
            }
            return prim;
        }
        
        /// <summary>
        /// Splits on the delimiter only outside double-quoted runs, trims each part and skips empty
        /// parts between adjacent delimiters; quotes stay in the parts. With '.', the text
        /// a."b.c".d gives a, "b.c" and d.
        /// </summary>
        public static void SplitIdentifiers(string identifier, ref string[] identifierStrings, char delimeter) {
            ArrayList valueList = new ArrayList();
            int start = 0;
            int i;
            int len = identifier.Length;
            char chr;
            bool literal = false;
            bool result = false;
            for (i = 0; (i < len); i++) {
                chr = identifier[i];
                // After a closing quote, spaces are skipped, ")" returns to normal scanning, the
                // delimiter ends the part, and any other character reopens literal mode, so text
                // after a closing quote is protected until the next quote.
                if (result) {
                    if ((chr == ')')) {
                        literal = false;
                        result = false;
                    }
                    else if ((chr != ' ')) {
                        if ((chr == delimeter)) {
                            if ((start < i)) {
                                valueList.Add(identifier.Substring(start, (i - start)).Trim());
                            }
                            start = (i + 1);
                            result = false;
                            literal = false;
                        }
                        else {
                            result = false;
                            literal = true;
                        }
                    }
                }
                else {
                    if ((literal == false)) {
                        if ((chr == delimeter)) {
                            if ((start < i)) {
                                valueList.Add(identifier.Substring(start, (i - start)).Trim());
                            }
                            start = (i + 1);
                        }
                        else if ((chr == '"')) {
                            // An opening quote protects delimiters until the matching closing
                            // quote.
                            literal = true;
                        }
                    }
                    else if ((chr == '"')) {
                        literal = false;
                        result = true;
                    }
                }
            }
            // The text after the last delimiter becomes the final part unless it is empty.
            if ((start < i)) {
                valueList.Add(identifier.Substring(start).Trim());
            }
            // The caller's array is replaced, never filled in place.
            identifierStrings = ((string[])(valueList.ToArray(typeof(string))));
        }
        
        /// <summary>
        /// Splits a path at dots that are not inside parentheses, so "A.B(1.5, x.y).C" gives "A",
        /// "B(1.5, x.y)" and "C". Empty or whitespace-only input gives an empty array; doubled or
        /// trailing dots give empty segments. Quotes are not tracked, so parentheses inside quoted
        /// text still change the depth.
        /// </summary>
        public static string[] SplitValueName(string propertyName) {
            ArrayList values = new ArrayList();
            string str = propertyName.Trim();
            if ((str.Length > 0)) {
                string value;
                int index = 0;
                int start = 0;
                int openCount = 0;
                for (; (index < str.Length); index++) {
                    switch (str[index]) {
                        case '(':
                            openCount = (openCount + 1);
                            // In this switch, continue moves on to the next character of the for
                            // loop; only '.' reaches the depth check below.
                            continue;
                        case ')':
                            openCount = (openCount - 1);
                            continue;
                        case '.':
                            break;
                        default:
                            continue;
                    }
                    if ((openCount == 0)) {
                        value = str.Substring(start, (index - start));
                        values.Add(value);
                        start = (index + 1);
                    }
                }
                // The last segment is always added, even when the path ends with a dot and it is
                // empty.
                value = str.Substring(start);
                values.Add(value);
            }
            return ((string[])(values.ToArray(typeof(string))));
        }

        /// <summary>
        /// Returns the argument strings of a call segment. "Name(1, \"a b\", x(y,z))" gives "1",
        /// "\"a b\"" and "x(y,z)": text before the first "(" is dropped, spaces and tabs outside
        /// quotes and nested parentheses are removed, quotes are kept, and scanning stops at the
        /// first closing ")" at depth one. "Name()" gives an empty array. Text with no parentheses
        /// is split at commas, so "1, 2" gives "1" and "2".
        /// </summary>
        public static string[] SplitArguments(string e) {
            ArrayList parameters = new ArrayList();
            string sb = "";
            bool literal = false;
            bool appendAllSpaces = false;
            bool closingParen = false;
            int parenDepth = 0;
            for (int i = 0; ((closingParen == false) 
                        && (i < e.Length)); i++) {
                // After a quoted argument closes, only whitespace, a comma or ")" may follow;
                // anything else throws ArgumentException giving the character position.
                if (((appendAllSpaces 
                            && ((char.IsWhiteSpace(e[i]) == false) 
                            && ((e[i] != ',') 
                            && (e[i] != ')')))) 
                            == true)) {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "SplitArguments", new ArgumentException(string.Format("Invalid method arguments. Unexpected character at position {1} in expression: \'{0}\'", e, i)));
                }
                switch (e[i]) {
                    case '(':
                        if ((literal == true)) {
                            sb = (sb + e[i]);
                        }
                        else {
                            parenDepth = (parenDepth + 1);
                            if ((parenDepth > 1)) {
                                sb = (sb + e[i]);
                            }
                            else {
                                if ((parameters.Count <= 1)) {
                                    // In case we had a Delimeter character be the last property
                                    // Then remove it before parsing the New Property names
                                    parameters.Clear();
                                }
                                // This drops the method name collected before the first "(".
                                if ((sb.Length > 0)) {
                                    // In case we have items in Sb Buffer...
                                    sb = "";
                                    appendAllSpaces = false;
                                }
                            }
                        }
                        break;
                    // A quote may open only at the start of an argument and close only inside a
                    // literal; inside nested parentheses quotes are copied without tracking.
                    case '"':
                        if ((parenDepth > 1)) {
                            sb = (sb + e[i]);
                        }
                        else if ((appendAllSpaces == false)) {
                            if (((literal == true) 
                                        || (sb.Length == 0))) {
                                sb = (sb + e[i]);
                                if ((literal == true)) {
                                    appendAllSpaces = true;
                                }
                                literal = (literal == false);
                            }
                            else {
                                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "SplitArguments", new ArgumentException(string.Format("Invalid method arguments. Unexpected double quotes at position {1} in expression: \'{0}\'", e, i)));
                            }
                        }
                        else {
                            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "SplitArguments", new ArgumentException(string.Format("Invalid method arguments. Unexpected double quotes at position {1} in expression: \'{0}\'", e, i)));
                        }
                        break;
                    case ')':
                        if ((literal == true)) {
                            sb = (sb + e[i]);
                        }
                        else {
                            if ((parenDepth > 1)) {
                                sb = (sb + e[i]);
                            }
                            else {
                                // Ends the scan; anything after this ")" is ignored.
                                closingParen = true;
                                // An empty final argument is kept only when earlier ones exist, so
                                // "f(a,)" gives "a" and "" while "f( )" gives nothing.
                                if (((parameters.Count > 0) 
                                            || ((sb != null) 
                                            && (string.IsNullOrEmpty(sb.Trim()) == false)))) {
                                    parameters.Add(sb);
                                }
                                sb = "";
                                appendAllSpaces = false;
                            }
                            parenDepth = (parenDepth - 1);
                        }
                        break;
                    case ',':
                        if (((parenDepth > 1) 
                                    || literal)) {
                            sb = (sb + e[i]);
                        }
                        else {
                            // A comma before any "(" raises the depth to one, so later parentheses
                            // are treated as nested and copied.
                            if ((parenDepth == 0)) {
                                parenDepth = (parenDepth + 1);
                            }
                            parameters.Add(sb);
                            sb = "";
                            appendAllSpaces = false;
                        }
                        break;
                    case ' ':
                        if (((parenDepth > 1) 
                                    || literal)) {
                            sb = (sb + e[i]);
                        }
                        break;
                    case '\t':
                        if (((parenDepth > 1) 
                                    || literal)) {
                            sb = (sb + e[i]);
                        }
                        break;
                    // Inside a top-level quoted argument, a backslash followed by a quote becomes
                    // a bare quote and skips the quote, so "a\"b" in quotes yields a"b between the
                    // kept outer quotes; every other backslash is copied.
                    case '\\':
                        if (((parenDepth <= 1) 
                                    && literal)) {
                            if (((i + 1) < e.Length)) {
                                if ((e[(i + 1)] == '"')) {
                                    sb = (sb + "\"");
                                    i = (i + 1);
                                }
                                else {
                                    sb = (sb + e[i]);
                                }
                            }
                            else {
                                sb = (sb + e[i]);
                            }
                        }
                        else {
                            sb = (sb + e[i]);
                        }
                        break;
                    default:
                        sb = (sb + e[i]);
                        break;
                }
            }
            // When no closing ")" was met, the pending text becomes the last argument, but an
            // unclosed quote throws instead.
            if ((closingParen == false)) {
                if ((literal == false)) {
                    parameters.Add(sb);
                }
                else {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "SplitArguments", new ArgumentException(string.Format("Invalid method arguments. Missing closing double quotes in expression: \'{0}\'", e)));
                }
            }
            return ((string[])(parameters.ToArray(typeof(string))));
        }

        /// <summary>
        /// Converts one argument string to a value of the parameter type: object keeps the raw text
        /// with any quotes, int and DateTime parse with the invariant culture, double and
        /// IComparable need a decimal point ("3.0" gives 3.0, "3" fails), string must be
        /// double-quoted and loses the quotes without unescaping, bool uses bool.Parse, and enums
        /// accept a member name in any case or a defined numeric value. Any other type, and any
        /// failure, ends in InvalidOperationException.
        /// </summary>
        public static object CreateArgument(System.Type argumentType, string argument) {
            object result = null;
            try {
                if ((argumentType == typeof(object))) {
                    result = argument;
                }
                else if ((argumentType == typeof(int))) {
                    result = int.Parse(argument, CultureInfo.InvariantCulture);
                }
                else if ((argumentType == typeof(double)) 
                            || (argumentType == typeof(System.IComparable))) {
                    // IComparable parameters always receive a double, so a quoted string cannot be
                    // passed to one.
                    if ((argument.IndexOf(".") >= 0)) {
                        result = double.Parse(argument, CultureInfo.InvariantCulture);
                    }
                    else {
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        sb.AppendFormat("A Double Argument Type requires a decimal point in the value. \'{0}\' -- \'{1}\'", argumentType.FullName, argument);
                        throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateArgument", new System.InvalidOperationException(sb.ToString()));
                    }
                }
                else if ((argumentType == typeof(string))) {
                    // The argument must start and end with a quote; the inner text is taken as is.
                    if ((argument.StartsWith("\"") && argument.EndsWith("\""))) {
                        result = argument.Substring(1, (argument.Length - 2));
                    }
                    else {
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        sb.AppendFormat("A String Argument Type requires double quotes around the argument. \'{0}\' -- \'{1}\'", argumentType.FullName, argument);
                        throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateArgument", new System.InvalidOperationException(sb.ToString()));
                    }
                }
                else if ((argumentType == typeof(bool))) {
                    result = bool.Parse(argument);
                }
                else if ((argumentType == typeof(System.DateTime))) {
                    result = DateTime.Parse(argument, CultureInfo.InvariantCulture);
                }
                else if (argumentType.IsEnum) {
                    // Names are compared lowercased, so "red" and "RED" both match a member named
                    // Red.
                    string lcarg = argument.ToLower();
                    object earg = null;
                    string[] names = Enum.GetNames(argumentType);
                    foreach (string name in names) {
                        if ((name.ToLower() == lcarg)) {
                            earg = Enum.Parse(argumentType, name, true);
                            break;
                        }
                    }
                    if ((earg != null)) {
                        result = earg;
                    }
                    else {
                        // A number is accepted only when it equals a defined member's value
                        // compared as int: 2 matches a member with value 2, while an undefined 7
                        // is rejected.
                        try {
                            int iarg = int.Parse(argument, CultureInfo.InvariantCulture);
                            System.Array values = Enum.GetValues(argumentType);
                            foreach (int val in values) {
                                if (iarg.Equals(val)) {
                                    earg = Enum.Parse(argumentType, argument, true);
                                    break;
                                }
                            }
                            if ((earg != null)) {
                                result = earg;
                            }
                        }
                        catch (Exception) {
                            // Ignore it and throw the error below...
                        }
                        // result stays null when neither name nor number matched, including when
                        // the number did not parse.
                        if ((result == null)) {
                            System.Text.StringBuilder sb = new System.Text.StringBuilder();
                            sb.AppendFormat("Invalid Enum value. \'{0}\' -- \'{1}\'", argumentType.FullName, argument);
                            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateArgument", new System.InvalidOperationException(sb.ToString()));
                        }
                    }
                }
                else {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendFormat("Unsupported Argument Type. \'{0}\' -- \'{1}\'", argumentType.FullName, argument);
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateArgument", new System.InvalidOperationException(sb.ToString()));
                }
            }
            catch (Exception ex) {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("Error creating argument. \'{0}\' -- \'{1}\'", argumentType.FullName, argument);
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateArgument", new System.InvalidOperationException(sb.ToString(), ex));
            }
            return result;
        }
        
        /// <summary>
        /// Breaks an identifier into leading parts (identifierStrings), the remaining tail
        /// (subIdentifier, without a leading dot) and the text after the first "@" (propertyString,
        /// empty if none). It handles three forms: a fixed literal prefix, a brace list "{a,
        /// b}rest", and a dotted name. Returns false when the parts came from a brace list or from
        /// a "name(args)" second part, true otherwise.
        /// </summary>
        public static bool ExtractIdentifier(string identifier, ref string[] identifierStrings, ref string subIdentifier, ref string propertyString) {
            bool singleresult = true;
            string workingIdentifier;
            int pos = identifier.IndexOf("@");
            // pos must be above zero, so an "@" in the first position is not a separator.
            if ((pos > 0)) {
                propertyString = identifier.Substring((pos + 1));
                workingIdentifier = identifier.Substring(0, pos).Trim();
            }
            else {
                propertyString = "";
                workingIdentifier = identifier.Trim();
            }
            // This prefix yields three fixed parts, and the characters after the three-character
            // prefix become the tail.
            if (workingIdentifier.StartsWith("S95")) {
                identifierStrings = new string[3];
                identifierStrings[0] = "Hierarchy";
                identifierStrings[1] = "Hierarchies";
                identifierStrings[2] = "S95";
                subIdentifier = workingIdentifier.Substring(3);
            }
            else {
                if (workingIdentifier.StartsWith("{")) {
                    singleresult = false;
                    // Text after "}" becomes the tail; the brace contents are split like an
                    // argument list, so quotes stay on quoted values.
                    pos = workingIdentifier.IndexOf("}");
                    subIdentifier = workingIdentifier.Substring((pos + 1));
                    string[] identifiers = SplitArguments(workingIdentifier.Substring(1, (pos - 1)));
                    pos = 0;
                    // Counts the leading non-empty values; the first empty one ends the list.
                    foreach (string value in identifiers) {
                        if (((value == null) 
                                    || (value.Length == 0))) {
                            break;
                        }
                        pos = (pos + 1);
                    }
                    // Trailing "0" values are dropped: {a, b, 0} gives two parts, {a, 0, 0} gives
                    // one, while {a, 0, c} keeps three.
                    if (((pos == 3) 
                                && (identifiers[2] == "0"))) {
                        pos = 2;
                    }
                    if (((pos == 2) 
                                && (identifiers[1] == "0"))) {
                        pos = 1;
                    }
                    identifierStrings = new string[pos];
                    for (int i = 0; (i < pos); i++) {
                        identifierStrings[i] = identifiers[i];
                    }
                }
                else {
                    ArrayList identifierList = new ArrayList();
                    string[] identifiers = null;
                    // The dotted form is split at dots outside double quotes.
                    SplitIdentifiers(workingIdentifier, ref identifiers, ('.' ));
                    if ((identifiers.Length == 1)) {
                        identifierList.Add(identifiers[0].Trim());
                        // pos counts the characters consumed so the tail can be cut from
                        // workingIdentifier: "A.B.C.D" reaches 5 after three parts, the tail ".D"
                        // becomes "D".
                        pos = identifiers[0].Length;
                    }
                    if ((identifiers.Length > 1)) {
                        string name = identifiers[1];
                        int lastParen = name.IndexOf("(");
                        int lastClosingParen = name.LastIndexOf(")");
                        pos = identifiers[0].Length;
                        pos = (pos + (identifiers[1].Length + 1));
                        // A "(" after the first character of the second part makes a method form:
                        // parts become the quoted first part, the quoted method name and the raw
                        // argument text. "Obj.Find(1,2).X" gives "\"Obj\"", "\"Find\"", "1,2" with
                        // tail "X".
                        if ((lastParen > 0)) {
                            if ((lastClosingParen > lastParen)) {
                                singleresult = false;
                                string argumentString = name.Substring((lastParen + 1), ((lastClosingParen - lastParen) 
                                                - 1));
                                identifierList.Add(string.Format("\"{0}\"", identifiers[0].Trim()));
                                identifierList.Add(string.Format("\"{0}\"", name.Substring(0, lastParen).Trim()));
                                identifierList.Add(argumentString.Trim());
                            }
                            else {
                                // A "(" without a later ")" in the second part is rejected.
                                throw new System.ArgumentException(string.Format("Missing closing parenthesis in Identifier. \'{0}\'", identifier), "identifier");
                            }
                        }
                        else {
                            identifierList.Add(identifiers[0].Trim());
                            identifierList.Add(identifiers[1].Trim());
                            // At most three dotted parts are taken; anything after the third stays
                            // in the tail.
                            if ((identifiers.Length > 2)) {
                                pos = (pos + (identifiers[2].Length + 1));
                                identifierList.Add(identifiers[2].Trim());
                            }
                        }
                    }
                    subIdentifier = workingIdentifier.Substring(pos);
                    identifierStrings = ((string[])(identifierList.ToArray(typeof(string))));
                }
            }
            // The tail is cut after a part, so its leading dot is removed here.
            if (subIdentifier.StartsWith(".")) {
                subIdentifier = subIdentifier.Substring(1);
            }
            return singleresult;
        }
    }
}
