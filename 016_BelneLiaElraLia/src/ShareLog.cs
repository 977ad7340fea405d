using System;
using System.Diagnostics;
using System.Reflection;
using System.Security.Principal;

namespace BelneLia.ElraLia
{
    /// <summary>
    /// Log Handler, use the static methods to write log messages in the central os log. LogException, LogInfo, LogWarning
    /// </summary>
    public sealed class ShareLog
    {
        /// <summary>
        /// Log Exceptions
        /// </summary>
        /// <param name="logMessage"></param>
        /// <param name="e"></param>
        public static void LogException(string logMessage, Exception e)
        {
            // this is very interesting, since the user have no direct indication that something set wrong
            // but intended to be able to debug the application

            try
            {
                // Every line has its own try so that one failing part never stops the rest, and
                // logging never throws back into the caller.
                Trace.WriteLine(" Message: " + logMessage);
            }
            catch (Exception)
            {
            }
            try
            {
                // Throws when e is null; the catch drops this line only,
                // so the type, user and application lines below still get written.
                Trace.WriteLine(" Message: " + e.Message + (e.InnerException != null ? " : " + e.InnerException.Message : ""));
            }
            catch (Exception)
            {
            }
            try
            {
                Trace.WriteLine(" ExceptionType: " + e.GetType().ToString());
            }
            catch (Exception)
            {
            }
            try
            {
                // Reports the Windows account the process runs under, which may differ from the
                // desktop user under impersonation.
                Trace.WriteLine(" LogonUser: " + WindowsIdentity.GetCurrent().Name);
            }
            catch (Exception)
            {
            }
            try
            {
                // Names the assembly holding this class, not the calling application.
                Trace.WriteLine(
                    " Application: " +
                    Assembly.GetExecutingAssembly().GetName().Name + @" " +
                    Assembly.GetExecutingAssembly().GetName().Version);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Goes to the same trace listeners as exceptions, with no level prefix, so info and
        /// warning lines look alike in the output.
        /// </summary>
        public static void LogInfo(string Info)
        {
            try
            {
                Trace.WriteLine(Info);
            }
            catch (Exception)
            {
            }
        }

        public static void LogWarning(string Warning)
        {
            try
            {
                Trace.WriteLine(Warning);
            }
            catch (Exception)
            {
            }
        }
    }
}
