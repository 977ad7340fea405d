using System;
using System.Reflection;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Provides common methods for transferring property values using reflection.
    /// </summary>
    internal class Copy
    {
        /// <summary>
        /// GetCurrentMethod runs inside the static initializer, so its DeclaringType is Copy and
        /// the logger is named after this class.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Copies one public property of source into the public field of the same name on dest.
        /// Every failure after the verbose log is caught and logged, so callers never see an
        /// exception and the field is simply left as it was.
        /// </summary>
        internal static void PropertyToField(Object source, Object dest, String Property)
        {
            if (Log.IsVerboseEnabled(log))
            {
                Log.Verbose(log, Global.GetString("CopyProperty",Global.TgtResStr.log,"Copy",Property, source.GetType().Name, dest.GetType().Name));
            }

            try
            {
                // GetField finds only public fields and matches the name case-sensitively, so
                // Property must be spelled exactly as the field on dest.
                FieldInfo f = dest.GetType().GetField(Property);
                if (f != null)
                {
                    // Pull the value we are trying to copy
                    Object tempObj = source.GetType().InvokeMember(Property, BindingFlags.GetProperty, null, source, null);

                    // Try setting it and catch all the errors we can
                    try 
                    {
                        // Enum.Parse on the text form lets the source hold a different enum type,
                        // or a plain number. Its ToString must be a member name of the field's
                        // enum or numeric text; anything else throws and is logged below.
                        if (f.FieldType.IsEnum)
                        {
                            f.SetValue(dest, Enum.Parse(f.FieldType, tempObj.ToString()));
                        }
                        else
                        {
                            f.SetValue(dest, tempObj);
                        }
                    }
                    catch (Exception ex)
                    {
                        if (log.IsWarnEnabled)
                        {
                            log.Warn(Global.GetString("FailedToSetPropertyOnObject",Global.TgtResStr.log,"Copy",Property,dest.GetType().Name,tempObj.ToString()), ex);
                        }
                        if (log.IsDebugEnabled)
                        {
                            Log.WriteException(log, ex);
                        }
                    }
                }
                else
                {
                    // If we can't locate the property then we just warn
                    // and continue on since nothing bad occurred
                    if (log.IsWarnEnabled)
                    {
                        log.Warn(Global.GetString("FailedToLocatePropertyOnObject",Global.TgtResStr.log,"Copy",Property, dest.GetType().Name));
                    }
                }
            }
            catch (Exception ex)  
            {
                // We already have general problem that we couldn't get
                // the field and enum, it is not a big issue, just 
                // let it continue after we log the exception
                if (log.IsDebugEnabled)
                {
                    Log.WriteException(log, ex);
                }
            }
        }

        /// <summary>
        /// Reverse of PropertyToField. It reads the public field on source and writes the
        /// same-named property on dest through late binding, which also reaches properties on COM
        /// objects. No enum conversion is done here, so the field value must already suit the
        /// property setter.
        /// </summary>
        internal static void FieldToProperty(Object source, Object dest, String Property)
        {
            if (Log.IsVerboseEnabled(log))
            {
                Log.Verbose(log, Global.GetString("CopyFieldToProperty",Global.TgtResStr.log,"Copy",Property,source.GetType().Name, dest.GetType().Name));
            }
            try
            {
                FieldInfo f = source.GetType().GetField(Property);
                if (f != null)
                {
                    // Pull the value we are trying to copy
                    Object tempObj = f.GetValue(source);

                    // Try setting it and catch all the errors we can
                    try {
                        dest.GetType().InvokeMember(Property, BindingFlags.SetProperty, null, dest, new Object[] {tempObj});
                    }
                    catch (Exception ex) 
                    {
                        if (log.IsWarnEnabled)
                        {
                            log.Warn(Global.GetString("FailedToSetPropertyOnObject",Global.TgtResStr.log,"Copy",Property, dest.GetType().Name, tempObj.ToString()), ex);
                        }
                        if (log.IsDebugEnabled)
                        {
                            Log.WriteException(log, ex);
                        }
                    }
                }
                else
                {
                    if (log.IsWarnEnabled)
                    {
                        log.Warn(Global.GetString("FailedToLocatePropertyOnObject",Global.TgtResStr.log,"Copy",Property, source.GetType().Name));
                    }
                }
            }
            catch (Exception ex) 
            {
                if (log.IsDebugEnabled)
                {
                    Log.WriteException(log, ex);
                }
            }
        }

        /// <summary>
        /// Copies Office-side property values into the public instance fields of dest, steered by
        /// each field's CopyProperty attribute. With initial true, only fields flagged InitialOnly
        /// are copied. With initial false, every field not flagged Never is copied, InitialOnly
        /// ones included. A failure skips that one field and the loop goes on.
        /// </summary>
        internal static void PropertiesToFields(Object source, Object dest, bool initial)
        {
            try
            {
                // Loop through all the fields in the CommandBarControl (destination) object
                // and try copying in the corresponding data
                System.Reflection.FieldInfo[] fields = dest.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public);
                foreach (System.Reflection.FieldInfo info in fields)
                {
                    try
                    {
                        // Attempt to pull the CopyParameters data from the variable
                        CopyPropertyAttribute copyattr;

                        // See if this particular field has the CopyProperty attibutes
                        Object[] attribs;
                        attribs = info.GetCustomAttributes(typeof(CopyPropertyAttribute),false); 
                        copyattr = (attribs != null) && (attribs.Length > 0) ? (attribs[0] as CopyPropertyAttribute) : new CopyPropertyAttribute();

                        // If no copy flags are set then we ignore the variable
                        // completely and don't even try to copy it
                        if (copyattr.Flags == CopyFlags.Never)
                        {
                            continue;
                        }

                        // If we are just doing initial copy (and entering here not in an event)
                        // then we skip any setting that are set to update only on changes.
                        // Continue onto the next item in the loop
                        else if (initial && ((copyattr.Flags & CopyFlags.InitialOnly) != CopyFlags.InitialOnly))
                        {
                            continue;
                        }

                        // If nobody overrode the name of the property in Office then we
                        // just use the name of the variable
                        if (copyattr.Name.Length == 0)
                        {
                            // GetCustomAttributes builds a fresh attribute instance on each call,
                            // so filling in Name here affects only this pass.
                            copyattr.Name = info.Name;
                        }

                        if (Log.IsVerboseEnabled(log))
                        {
                            Log.Verbose(log,Global.GetString("CopyProperty",Global.TgtResStr.log,"Copy",copyattr.Name,source.GetType().Name, dest.GetType().Name));
                        }

                        try
                        {
                            // Pull the value of the property so that we can test
                            // if it is the default value, if it is then don't bother
                            // copying it (unless told to).
                            Object tempObj = source.GetType().InvokeMember(copyattr.Name, BindingFlags.GetProperty, null, source, null);
                            try
                            {
                                // A null property value is never copied, so the field keeps what
                                // it held before.
                                if (tempObj != null)
                                {
                                    // Fields without NotDefault always copy. With NotDefault the
                                    // value is compared by Object.Equals, so type and value must
                                    // both match. For a field with default -1, an Office value of
                                    // -1 is skipped and 120 is copied.
                                    bool copy = ((copyattr.Flags & CopyFlags.NotDefault) != CopyFlags.NotDefault) || (!tempObj.Equals(copyattr.Default));
                                    if (copy)
                                    {
                                        // If it is an enum we use parse to attempt to convert
                                        // it back to the original enum before setting it
                                        if (info.FieldType.IsEnum)
                                        {
                                            // Converted through the text form so an Office enum
                                            // value lands in the field's own enum type, as in
                                            // PropertyToField.
                                            info.SetValue(dest, Enum.Parse(info.FieldType, tempObj.ToString()));
                                        }
                                        else 
                                        {
                                            info.SetValue(dest, tempObj);
                                        }
                                    }   // We don't warn if we don't need to copy the value
                                }
                            }
                            catch (Exception ex)
                            {
                                // If we fail to set the value (strange, why would we)
                                // then we warn and continue
                                if (log.IsWarnEnabled)
                                {
                                    log.Warn(Global.GetString("FailedToSetPropertyOnObject",Global.TgtResStr.log,"Copy",copyattr.Name, dest.GetType().Name, tempObj.ToString()), ex);
                                }
                                if (log.IsDebugEnabled)
                                {
                                    Log.WriteException(log, ex);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // If we fail to get the property value then we warn and continue
                            if (log.IsWarnEnabled)
                            {
                                log.Warn(Global.GetString("FailedToGetPropertyOnObject",Global.TgtResStr.log,"Copy",copyattr.Name, source.GetType().Name), ex);
                            }
                            if (log.IsDebugEnabled)
                            {
                                Log.WriteException(log, ex);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // We already have general problem that we couldn't get
                        // the field and CopyParameters, it is not a big issue, 
                        // just logging the error
                        if (log.IsDebugEnabled)
                        {
                            Log.WriteException(log, ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // We already have general problem that we couldn't get
                // the field and constant, it is not a big issue, 
                // just logging the error
                if (log.IsDebugEnabled)
                {
                    Log.WriteException(log, ex);
                }
            }
        }

        /// <summary>
        /// Pushes the public fields of source onto same-named properties of dest, the opposite
        /// direction of PropertiesToFields. Here InitialOnly fields are written only when initial
        /// is true. Every other field not flagged Never is written on both kinds of pass.
        /// </summary>
        internal static void FieldsToProperties(Object source, Object dest, bool initial)
        {
            try
            {
                // Loop through all the fields in the CommandBarControl (source) object
                // and try copying in the corresponding data
                System.Reflection.FieldInfo[] fields = source.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public);
                foreach (System.Reflection.FieldInfo info in fields)
                {
                    try
                    {
                        // Attempt to pull the CopyParameters data from the variable
                        CopyPropertyAttribute copyattr;

                        // See if this particular field has the CopyParameters attibutes
                        Object[] attribs;
                        attribs = info.GetCustomAttributes(typeof(CopyPropertyAttribute),false); 
                        // A field without CopyProperty gets a default-constructed attribute, so
                        // its flags and Name come from that constructor.
                        copyattr = (attribs != null) && (attribs.Length > 0) ? (attribs[0] as CopyPropertyAttribute) : new CopyPropertyAttribute();

                        // If no copy flags are set then we ignore the variable
                        // completely and don't even try to copy it
                        if (copyattr.Flags == CopyFlags.Never)
                        {
                            continue;
                        }

                        // If we are just doing initial copy (and entering here not in an event)
                        // then we skip any setting that are set to update only on changes.
                        // Continue onto the next item in the loop
                        else if (!initial && ((copyattr.Flags & CopyFlags.InitialOnly) == CopyFlags.InitialOnly))
                        {
                            continue;
                        }

                        // If nobody overrode the name of the constant in Office then we
                        // just use the name of the variable
                        if (copyattr.Name.Length == 0)
                        {
                            copyattr.Name = info.Name;
                        }

                        try
                        {
                            // Pull the value of the constant so that we can test
                            // if it is the default value, if it is then don't bother
                            // copying it (unless told to).
                            Object tempObj = info.GetValue(source);
                            // A field marked NotDefault with default "" and value "" is not
                            // written, so the Office object keeps its own value; any other text is
                            // written.
                            bool copy = ((copyattr.Flags & CopyFlags.NotDefault) != CopyFlags.NotDefault) || (!tempObj.Equals(copyattr.Default));
                            if (copy)
                            {
                                if (Log.IsVerboseEnabled(log))
                                {
                                    Log.Verbose(log,Global.GetString("CopyProperty",Global.TgtResStr.log,"Copy",copyattr.Name,source.GetType().Name, dest.GetType().Name));
                                }
                                try
                                {
                                    // Try to use InvokeMember as that allows out of process
                                    // copying to work (like from a COM client to server)... but
                                    // some other objects it doesn't work for so then just do
                                    // normal setting of the property
                                    Type type = dest.GetType();
                                    // COM objects are set through late-bound InvokeMember. Other
                                    // objects go through PropertyInfo, and a non-COM dest lacking
                                    // that property is skipped with no warning.
                                    if (type.IsCOMObject)
                                    {
                                        dest.GetType().InvokeMember(copyattr.Name, BindingFlags.SetProperty, null, dest, new Object[] {tempObj});
                                    }
                                    else 
                                    {
                                        PropertyInfo prop = dest.GetType().GetProperty(copyattr.Name);
                                        if (prop != null) 
                                        {
                                            // An empty index array marks an ordinary, non-indexed
                                            // property.
                                            prop.SetValue(dest,tempObj,new Object[0]);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // If we fail to set the value (strange, why would we)
                                    // then we warn and continue
                                    if (log.IsWarnEnabled)
                                    {
                                        log.Warn(Global.GetString("FailedToSetPropertyOnObject",Global.TgtResStr.log,"Copy",copyattr.Name, dest.GetType().Name, tempObj.ToString()), ex);
                                    }
                                    if (log.IsDebugEnabled)
                                    {
                                        Log.WriteException(log, ex);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // If we fail to get the constant value then we warn and continue
                            if (log.IsWarnEnabled)
                            {
                                log.Warn(Global.GetString("FailedToGetPropertyOnObject",Global.TgtResStr.log,"Copy",copyattr.Name, source.GetType().Name), ex);
                            }
                            if (log.IsDebugEnabled)
                            {
                                Log.WriteException(log, ex);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // We already have general problem that we couldn't get
                        // the field and CopyParameters, it is not a big issue, 
                        // just logging exception
                        if (log.IsDebugEnabled)
                        {
                            Log.WriteException(log, ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // We already have general problem that we couldn't get
                // the field and constant, it is not a big issue, 
                // just logging exception
                if (log.IsDebugEnabled)
                {
                    Log.WriteException(log, ex);
                }
            }
        }
    }
}
