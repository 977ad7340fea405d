namespace BelneLia.Reflection
{
    #region using

    using System;
    using System.Reflection;
    using BelneLia.ASWXL;
    using log4net;

    #endregion
    /// <summary>
    /// Provides methods to assist with interfacing to COM components.
    /// </summary>
    public sealed class COMUtil
    {
        /// <summary>
        /// This is the default log for the overloads that take none; the others write to the
        /// caller's log instead.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Invokes a property "get" accessor on a COM component and returns the result.
        /// </summary>
        /// <param name="target">The target COM component.</param>
        /// <param name="name">The name of the property to get.</param>
        /// <returns>The result of the get accessor.</returns>
        public static object GetProperty(object target, string name)
        {
            // Passes null args, so the property is read with no arguments.
            return GetProperty(target, log, name, null);
        }

        /// <summary>
        /// Invokes a property "get" accessor on a COM component and returns the result.
        /// </summary>
        /// <param name="target">The target COM component.</param>
        /// <param name="log">The log to write the debug message to.</param>
        /// <param name="name">The name of the property to get.</param>
        /// <returns>The result of the get accessor.</returns>
        public static object GetProperty(object target, ILog log, string name)
        {
            return GetProperty(target, log, name, null);
        }

        /// <summary>
        /// Invokes a property "get" accessor on a COM component and returns the result.
        /// </summary>
        /// <param name="target">The target COM component.</param>
        /// <param name="name">The name of the property to get.</param>
        /// <param name="args">The arguments to pass to the property's "get" accessor. If there are no arguments to the property then simply pass 'null'.</param>
        /// <returns>The result of the get accessor.</returns>
        public static object GetProperty(object target, string name, params object[] args)
        {
            return GetProperty(target, log, name, args);
        }

        /// <summary>
        /// Invokes a property "get" accessor on a COM component and returns the result.
        /// </summary>
        /// <param name="target">The target COM component.</param>
        /// <param name="log">The log to write the debug message to.</param>
        /// <param name="name">The name of the property to get.</param>
        /// <param name="args">The arguments to pass to the property's "get" accessor. If there are no arguments to the property then simply pass 'null'.</param>
        /// <returns>The result of the get accessor.</returns>
        public static object GetProperty(object target, ILog log, string name, params object[] args)
        {
            // Checked first so the resource lookup and type-name formatting are skipped when
            // verbose output is off.
            if (Log.IsVerboseEnabled(log)) // avoid execution of message concatenation code upon every invokation
                Log.Verbose(log, Global.GetString("GetPropertyOnComObject", Global.TgtResStr.log, "COMUtil", new string[] { name, target != null ? target.GetType().Name : "null object" }));

            // A null target is not an error: it is logged at debug level and null is returned.
            if (target == null)
            {
                if (log.IsDebugEnabled)
                    log.Debug(Global.GetString("GetPropOnNullComObject", Global.TgtResStr.log, "COMUtil", new string[] { name, "null object" }));
            }
            else
            {
                try
                {
                    // A null args array means the property is read with no arguments.
                    return target.GetType().InvokeMember(name, BindingFlags.GetProperty, null, target, args);
                }
                catch (Exception x)
                {
                    if (log.IsWarnEnabled)
                        log.Warn(Global.GetString("FailedToGetPropFromComObject", Global.TgtResStr.log, "COMUtil", new string[] { name, target.GetType().Name }), x);
                    if (log.IsDebugEnabled)
                        Log.WriteException(log, x);
                    // The failure is logged here and still reaches the caller, unlike SetProperty,
                    // which swallows it.
                    throw x; // throw exception to parent
                }
            }

            // Reached only for a null target, so callers cannot tell a null target from a property
            // whose value is null.
            return null;
        }

        /// <summary>
        /// Invokes a property "set" accessor on a COM component.
        /// </summary>
        /// <param name="target">The target COM component.</param>
        /// <param name="name">The name of the property to set.</param>
        /// <param name="value">The value to pass to the property's "set" accessor.</param>
        public static void SetProperty(object target, string name, object value)
        {
            // Wrapping the value keeps an array value as the single argument instead of it being
            // spread into the argument list.
            SetProperty(target, log, name, new object[] { value });
        }

        /// <summary>
        /// Invokes a property "set" accessor on a COM component.
        /// </summary>
        /// <param name="target">The target COM component.</param>
        /// <param name="log">The log to write the debug message to.</param>
        /// <param name="name">The name of the property to set.</param>
        /// <param name="value">The value to pass to the property's "set" accessor.</param>
        public static void SetProperty(object target, ILog log, string name, object value)
        {
            // As above, the value is wrapped so an array is passed whole.
            SetProperty(target, log, name, new object[] { value });
        }

        /// <summary>
        /// Invokes a property "set" accessor on a COM component.
        /// </summary>
        /// <param name="target">The target COM component.</param>
        /// <param name="name">The name of the property to set.</param>
        /// <param name="args">The arguments to pass to the property's "set" accessor. The first argument should always be the value to set.</param>
        public static void SetProperty(object target, string name, params object[] args)
        {
            // Unlike the single-value overloads, args are passed as given, so the value must
            // already be first.
            SetProperty(target, log, name, args);
        }

        /// <summary>
        /// Invokes a property "set" accessor on a COM component.
        /// </summary>
        /// <param name="target">The target COM component.</param>
        /// <param name="log">The log to write the debug message to.</param>
        /// <param name="name">The name of the property to set.</param>
        /// <param name="args">The arguments to pass to the property's "set" accessor. The first argument should always be the value to set.</param>
        public static void SetProperty(object target, ILog log, string name, params object[] args)
        {
            if (Log.IsVerboseEnabled(log)) // avoid execution of message concatenation code upon every invokation
                Log.Verbose(log, Global.GetString("SetPropOnComObject", Global.TgtResStr.log, "COMUtil", new string[] { name, target != null ? target.GetType().Name : "null object" }));

            // A null target is skipped after a debug message, and nothing is invoked.
            if (target == null)
            {
                if (log.IsDebugEnabled)
                    log.Debug(Global.GetString("SetPropOnNullComObject", Global.TgtResStr.log, "COMUtil", new string[] { name, target != null ? target.GetType().Name : "null object" }));
                return;
            }

            try
            {
                target.GetType().InvokeMember(name, BindingFlags.SetProperty, null, target, args);
            }
            catch (Exception x)
            {
                // Failures are logged but not rethrown, so the caller cannot tell whether the set
                // took effect.
                if (log.IsWarnEnabled)
                    log.Warn(Global.GetString("FailedToSetPropOfComObject", Global.TgtResStr.log, "COMUtil", new string[] { name, target.GetType().Name }), x);
                if (log.IsDebugEnabled)
                    Log.WriteException(log, x);
            }
        }

        /// <summary>
        /// Invokes a method and ignores any resulting errors (does not throw an exception).
        /// </summary>
        /// <param name="target">The target object.</param>
        /// <param name="name">The name of the method to invoke.</param>
        /// <param name="args">The arguments to pass to the method.</param>
        public static void Invoke(object target, string name, params object[] args)
        {
            // Every exception is swallowed, including binding errors for an unknown name or a
            // wrong argument count.
            if (target != null)
                try
                {
                    // Only public instance methods are matched.
                    target.GetType().InvokeMember(name, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, target, args);
                }
                catch { }
        }
        /// <summary>
        /// Invokes a method and ignores any resulting errors (does not throw an exception).
        /// </summary>
        /// <param name="target">The target object.</param>
        /// <param name="name">The name of the method to invoke.</param>
        /// <param name="args">The arguments to pass to the method.</param>
        public static object InvokeMember(object target, string name, params object[] args)
        {
            // Returns null for a null target or any failure, the same as for a method that returns
            // null or nothing.
            if (target != null)
                try
                {
                    return target.GetType().InvokeMember(name, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, target, args);
                }
                catch { }

            return null;
        }
    }
}
