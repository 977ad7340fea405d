namespace BelneLia.LanroVex.Infrastructure
{
    using System;
    using System.Globalization;
    using static System.Environment;

    using Microsoft.Practices.Unity;
    using Microsoft.Practices.Composite.Logging;

    /// <summary>
    /// The helper to simulate the user-defined-exception in manage side
    /// </summary>
    public class ExceptionHelper
    {
        /// <summary>
        /// Logs the exception message and its inner exceptions through the logger
        /// </summary>
        /// <param name="e">The generation from exception</param>
        /// <param name="container">The unity container</param>
        /// <param name="title">The title of message box</param>
        /// <param name="source">the message box was sent</param>
        /// <param name="showDebug">showDebug</param>
        public static void Log(Exception e, IUnityContainer container, string title, string source, bool showDebug = false)
        {
            // With no exception or no container nothing is logged and nothing is thrown.
            if (e != null && container != null)
            {
                // Any failure while resolving or logging is swallowed, so this never throws.
                try
                {
                    ILoggerFacade logger = container.Resolve<ILoggerFacade>();

                    if (logger != null)
                    {
                        string message = string.Format(
                         CultureInfo.InvariantCulture,
                         "Unexpected Exception Caught in {0}:{3}   {1} {2}{3}    Exception Stack {4}",
                         source,
                         e.GetType().ToString(),
                         e.Message,
                         NewLine,
                         e.StackTrace);
                        string tab = "  ";

                        // Walks the whole inner chain, indenting each level two more spaces: the
                        // first inner exception gets two, the second four.
                        while (e.InnerException != null)
                        {
                            message += string.Format(
                                CultureInfo.InvariantCulture,
                                "{2}{4}Inner Exception {0} {1}{2}{4}    Inner Exception Stack {3}",
                                e.InnerException.GetType().ToString(),
                                e.InnerException.Message,
                                NewLine,
                                e.InnerException.StackTrace,
                                tab);

                            // Reassigns only the local parameter; the caller's exception is
                            // untouched.
                            e = e.InnerException;
                            tab += "  ";
                        }

                        // The whole chain goes out as a single log entry.
                        logger.Log(message, Category.Exception, Priority.Medium);
                    }
                }
                catch (Exception)
                {
                    // do nothing now
                }
            }
        }
    }
}
