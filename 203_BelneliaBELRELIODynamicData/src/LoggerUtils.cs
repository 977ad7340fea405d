/*
 * Builds and writes log4net messages that start with the originating class and member, optionally
 * followed by the ID and name of a data definition collection or the rate and data source of a
 * combined tag list. Callers either log a formatted message through Log, LogMsg or the per-level
 * shortcuts, which all end in LogMsg, or pass an exception through Throwing, which logs it and
 * hands it back so it can be thrown in one statement. Both LogMsg and the Throwing overloads first
 * check that logger and level are non-null and the level is enabled, so a disabled level costs
 * only that check. The private AppendSourceClass and AppendSourceMember helpers write the shared
 * "Class.Member" prefix.
 */
using System;
using System.Text;

using log4net;
using log4net.Core;

using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
    /// <summary>
    /// The class holds no fields, so nothing carries over from one call to the next; every call
    /// works only on the logger and values passed to it.
    /// </summary>
    public class LoggerUtils
    {
        #region Public Exceptional Logging Entry Points

        /// <summary>
        /// Logs at the given level with the collection's ID and Name, then returns the same
        /// exception whether or not anything was written, so a caller can write throw
        /// LoggerUtils.Throwing(...). ddc is read only inside the enabled branch, so it must be
        /// non-null whenever the level is enabled. Example: class Cache, member Read, ID 7, Name
        /// Plant gives "Exception thrown by Cache.Read DDC_ID: '7' Name: 'Plant' ." with the
        /// exception attached.
        /// </summary>
        public static Exception Throwing(ILog logger, Level level, IDataDefinitionCollection ddc,
                    string sourceClass, string sourceMember, Exception exception)
        {
            // Only log the event if the logger's configured Level (or higher) is enabled.
            if (logger != null && level != null && logger.Logger.IsEnabledFor(level))
            {
                // 80 is only the starting capacity; the builder grows when the class, member or
                // collection name is longer.
                StringBuilder msg = new StringBuilder("Exception thrown by ", 80);
                AppendSourceClass(msg, sourceClass, logger);
                msg.Append('.');
                AppendSourceMember(msg, sourceMember);
                msg.AppendFormat(" DDC_ID: '{0}' Name: '{1}' ", ddc.ID, ddc.Name);
                msg.Append('.');

                // The exception is attached here through the private Log overload; LogMsg never
                // attaches one.
                Log(logger, level, msg.ToString(), exception);
            }
            return exception;
        }


        /// <summary>
        /// Same steps as the collection overload, but the context is the tag list's sample rate in
        /// seconds and its data source definition ID; a 500 ms rate prints as 0.5 (with the current
        /// culture's decimal separator). combinedTagList must be non-null whenever the level is
        /// enabled.
        /// </summary>
        public static Exception Throwing(ILog logger, Level level, CombinedTagList combinedTagList,
                    string sourceClass, string sourceMember, Exception exception)
        {
            // Only log the event if the logger's configured Level (or higher) is enabled.
            if (logger != null && level != null && logger.Logger.IsEnabledFor(level))
            {
                StringBuilder msg = new StringBuilder("Exception thrown by ", 80);
                AppendSourceClass(msg, sourceClass, logger);
                msg.Append('.');
                AppendSourceMember(msg, sourceMember);
                msg.AppendFormat(" TagList: Rate: '{0}' DataSource ID: '{1}'", 
                    combinedTagList.SampleRate.TotalSeconds, combinedTagList.DataSourceDefinitionID);
                msg.Append('.');

                Log(logger, level, msg.ToString(), exception);
            }
            return exception;
        }


        /// <summary>
        /// Context-free variant: the text is only "Exception thrown by Class.Member", with the
        /// exception attached and returned unchanged.
        /// </summary>
        public static Exception Throwing(ILog logger, Level level,
                    string sourceClass, string sourceMember, Exception exception)
        {
            // Only log the event if the logger's configured Level (or higher) is enabled.
            if (logger != null && level != null && logger.Logger.IsEnabledFor(level))
            {
                StringBuilder msg = new StringBuilder("Exception thrown by ", 80);
                AppendSourceClass(msg, sourceClass, logger);
                msg.Append('.');
                AppendSourceMember(msg, sourceMember);

                Log(logger, level, msg.ToString(), exception);
            }
            return exception;
        }

        #endregion



        #region Public Non-Exceptional Logging Entry Points

        /// <summary>
        /// Passes a null context, so LogMsg adds neither collection nor tag-list details.
        /// </summary>
        public static void Log(ILog logger, Level level, 
                    string sourceClass, string sourceMember, string format, params object[] args)
        {
            LogMsg(logger, level, null, sourceClass, sourceMember, format, args);
        }


        /// <summary>
        /// The overload is picked at compile time from the static type of the context argument,
        /// while LogMsg picks the details to append by the object's runtime type.
        /// </summary>
        public static void Log(ILog logger, Level level, CombinedTagList combinedTagList, 
                    string sourceClass, string sourceMember, string format, params object[] args)
        {
            LogMsg(logger, level, combinedTagList, sourceClass, sourceMember, format, args);
        }


        public static void Log(ILog logger, Level level, IDataDefinitionCollection ddc, 
                    string sourceClass, string sourceMember, string format, params object[] args)
        {
            LogMsg(logger, level, ddc, sourceClass, sourceMember, format, args);
        }

#endregion


        // Only log the event if the logger's configured Level (or higher) is enabled.
        public static void LogMsg(ILog logger, Level level, object loggingClass,
                    string sourceClass, string sourceMember, string format, params object[] args)
        {
            // When the level is disabled nothing is built or formatted; only the caller's params
            // array has been allocated.
            if (logger != null && level != null && logger.Logger.IsEnabledFor(level))
            {
                // Append the context of the logging source:
                StringBuilder msg = new StringBuilder();
                // Example: empty sourceClass, logger "DynamicDataLogger.TagListManager", member
                // "ScheduleTags" and format "Queue worker thread to read Tags" give
                // "DynamicDataLogger.TagListManager.ScheduleTags Queue worker thread to read
                // Tags".
                AppendSourceClass(msg, sourceClass, logger);
                msg.Append('.');
                AppendSourceMember(msg, sourceMember);
                // The context is matched by runtime type; an object of any other type adds
                // nothing. The label here is CollectionName, whereas Throwing writes Name.
                if (null != loggingClass && loggingClass is IDataDefinitionCollection)
                {
                    IDataDefinitionCollection ddc = (IDataDefinitionCollection)loggingClass;
                     msg.AppendFormat(" DDC_ID: '{0}' CollectionName: '{1}'", ddc.ID, ddc.Name);
                }
                else if (null != loggingClass && loggingClass is CombinedTagList)
                {
                    CombinedTagList combinedTagList = (CombinedTagList) loggingClass;
                    msg.AppendFormat(" TagList: Rate: '{0}' DataSource ID: '{1}'", 
                        combinedTagList.SampleRate.TotalSeconds, combinedTagList.DataSourceDefinitionID);
                }

                // Format and then append the Log message:
                if (null != format && format.Length > 0)
                {
                    // With args null the format is logged verbatim. A params call with no
                    // arguments passes an empty array, not null, so String.Format still runs:
                    // "done {0}" with no arguments throws FormatException, and so does a lone "{".
                    string messageFm = format;
                    try
                    {
                        if (null != args)
                        {
                            messageFm = String.Format(format, args);
                        }
                    }
                    catch (Exception e)
                    {
                        // A formatting failure never escapes: the entry is still written, carrying
                        // this marker, the raw format and the error message in place of the
                        // intended text.
                        messageFm = String.Format("*** LOG_FORMATTING_ERROR ***: Caught an Excecption while trying to format Log message. Format: '{0}', Error: {1}", format, e.Message);
                    }

                    // The leading space separates the text from the context; a null or empty
                    // format leaves the entry with only the prefix and context.
                    msg.AppendFormat(" {0}", messageFm);
                }

                // Log it:
                if (level == Level.Debug)
                {
                    // The five standard levels use the matching ILog method, without an exception.
                    logger.Debug(msg.ToString());
                }
                else if (level == Level.Info)
                {
                    logger.Info(msg.ToString());
                }
                else if (level == Level.Warn)
                {
                    logger.Warn(msg.ToString());
                }
                else if (level == Level.Error)
                {
                    logger.Error(msg.ToString());
                }
                else if (level == Level.Fatal)
                {
                    logger.Fatal(msg.ToString());
                }
                else
                {
                    // Any other level, such as Trace from the Trace shortcuts, goes through the
                    // underlying ILogger.Log, with logger.GetType() passed as the caller-boundary
                    // type that log4net uses to find the calling location.
                    logger.Logger.Log(logger.GetType(), level, msg.ToString(), null);
                }
            }
        }


        #region Convenience Methods for each log level for IDataDefinitionCollection

        /// <summary>
        /// Trace lies below Debug in log4net, so these entries are written only when the logger is
        /// configured at Trace or lower; LogMsg sends them through its ILogger.Log branch.
        /// </summary>
        public static void Trace(ILog logger, IDataDefinitionCollection ddc,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Trace, ddc,
                sourceClass, sourceMember, format, args);
        }

        /// <summary>
        /// Each shortcut in this group only fixes the level and forwards to the collection overload
        /// of Log, so the text carries the collection's ID and name after the prefix.
        /// </summary>
        public static void Debug(ILog logger, IDataDefinitionCollection ddc,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Debug, ddc,
                sourceClass, sourceMember, format, args);
        }

        public static void Info(ILog logger, IDataDefinitionCollection ddc,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Info, ddc,
                sourceClass, sourceMember, format, args);
        }

        public static void Warn(ILog logger, IDataDefinitionCollection ddc,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Warn, ddc,
                sourceClass, sourceMember, format, args);
        }

        public static void Error(ILog logger, IDataDefinitionCollection ddc,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Error, ddc,
                sourceClass, sourceMember, format, args);
        }

        public static void Fatal(ILog logger, IDataDefinitionCollection ddc,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Fatal, ddc,
                sourceClass, sourceMember, format, args);
        }

        #endregion

        #region Convenience Methods for each log level for Combined TagList

        /// <summary>
        /// Each shortcut in this group fixes the level and forwards to the tag-list overload of
        /// Log, adding the list's rate in seconds and data source ID after the prefix.
        /// </summary>
        public static void Trace(ILog logger, CombinedTagList combinedTagList,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Trace, combinedTagList,
                sourceClass, sourceMember, format, args);
        }

        public static void Debug(ILog logger, CombinedTagList combinedTagList,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Debug, combinedTagList,
                sourceClass, sourceMember, format, args);
        }

        public static void Info(ILog logger, CombinedTagList combinedTagList,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Info, combinedTagList,
                sourceClass, sourceMember, format, args);
        }

        public static void Warn(ILog logger, CombinedTagList combinedTagList,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Warn, combinedTagList,
                sourceClass, sourceMember, format, args);
        }

        public static void Error(ILog logger, CombinedTagList combinedTagList,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Error, combinedTagList,
                sourceClass, sourceMember, format, args);
        }

        public static void Fatal(ILog logger, CombinedTagList combinedTagList,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Fatal, combinedTagList,
                sourceClass, sourceMember, format, args);
        }

        #endregion

        #region Convenience Methods for each log level WITHOUT a logging class

        /// <summary>
        /// These shortcuts pass no context, so the entry is just "Class.Member" followed by the
        /// formatted text.
        /// </summary>
        public static void Trace(ILog logger,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Trace,
                sourceClass, sourceMember, format, args);
        }

        public static void Debug(ILog logger,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Debug,
                sourceClass, sourceMember, format, args);
        }

        public static void Info(ILog logger,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Info,
                sourceClass, sourceMember, format, args);
        }

        public static void Warn(ILog logger,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Warn,
                sourceClass, sourceMember, format, args);
        }

        public static void Error(ILog logger,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Error,
                sourceClass, sourceMember, format, args);
        }

        public static void Fatal(ILog logger,
                            string sourceClass, string sourceMember, string format, params object[] args)
        {
            LoggerUtils.Log(logger, Level.Fatal,
                sourceClass, sourceMember, format, args);
        }

        #endregion


        #region Helper methods

        // These methods don't create an Exception (Stack trace) that costs lots of cycles.


        // Private helper method for appending the source class of the logging event into the message:
        private static void AppendSourceClass(StringBuilder sb, string sourceClass, ILog log)
        {
            // the logger's name is used if no specific class is provided,
            // however the logger's name may be adjusted to a value other than the StackTrace/ClassName
            // e.g. to aggregate sub-component activity to the context of the parent; in such a case
            // it's better to provide the sourceClass so the true originator is reported in the log
            if (String.IsNullOrEmpty(sourceClass))
            {
                // log is dereferenced here; every caller reaches this only after its null check on
                // logger, so an empty sourceClass still yields the logger's name.
                sb.Append(log.Logger.Name);
            }
            else
            {
                sb.Append(sourceClass);
            }
        }


        // Private helper method for appending the source member of the logging event into the message:
        private static void AppendSourceMember(StringBuilder sb, string sourceMember)
        {
            // provide a value here if missing, so at least the logger's Name is known from the log event:
            if (String.IsNullOrEmpty(sourceMember))
            {
                // A missing member still gives a two-part prefix, for example
                // "Cache.UnknownMember".
                sb.Append("UnknownMember");
            }
            else
            {
                sb.Append(sourceMember);
            }
        }


        // Private helper method for logging a message at the specified level:
        private static void Log(ILog log, Level level, string message, Exception exception)
        {
            // Debug and Info attach the exception through ILog; every other level, including Warn,
            // Error and Fatal, goes through ILogger.Log with the ILog's runtime type as
            // caller-boundary type, still carrying the exception.
            if (level == Level.Debug) { log.Debug(message, exception); }
            else if (level == Level.Info) { log.Info(message, exception); }
            else { log.Logger.Log(log.GetType(), level, message, exception); }
        }

        #endregion
    }
}
