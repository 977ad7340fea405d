/*
 * Static wrappers that send formatted information, warning and error messages to
 * System.Diagnostics.Trace. The exception overload logs and then rethrows.
 */
using System;
using System.Diagnostics;

using BelneLia.Enterprise.Integration.Attributes;

namespace BelneLia.Enterprise.Integration.Logger
{
    public static class LogWriter
    {
        public static void LogInformation(string format, params object[] args)
        {
            Trace.TraceInformation(format, args);
        }


        public static void LogWarning(string format, params object[] args)
        {
            Trace.TraceWarning(format, args);
        }


        public static void LogError(string format, params object[] args)
        {
            Trace.TraceError(format, args);
        }


        /// <summary>
        /// Writes the source, message and stack trace as three separate error entries. The throw
        /// statement then restarts the exception's stack trace at this method.
        /// </summary>
        public static void LogError(Exception exception)
        {
            Trace.TraceError(exception.Source);
            Trace.TraceError(exception.Message);
            Trace.TraceError(exception.StackTrace);

            throw exception;
        }

    }
}
