/*
 * Formats an exception into one text message, with its whole inner exception chain and stack
 * traces, and writes it to the logger resolved from a Unity container.
 */
using System;
using System.Globalization;
using Microsoft.Practices.Composite.Logging;      
using Microsoft.Practices.Unity;
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public class ExceptionHelper
    {
        public static void Log(Exception e, IUnityContainer container, string title, string source, bool showDebug = false)
        {
            // With a null exception or a null container nothing is logged and no error is raised.
            if (e != null && container != null)
            {
                // Any failure while resolving the logger, formatting or logging is caught and
                // dropped, so a call to this method does not throw.
                try
                {
                    ILoggerFacade log = container.Resolve<ILoggerFacade>();
                    if (log != null)
                    {
                        string message = string.Format(CultureInfo.InvariantCulture,"Unexpected Exception Caught in {0}:{3}   {1} {2}{3}    Exception Stack {4}",
                        source,
                        e.GetType().ToString(),
                        e.Message,
                        System.Environment.NewLine,
                        e.StackTrace
                        );
                        string pad = "  ";
                        // Each inner level is indented two spaces more than the one before: the
                        // first inner exception gets two spaces, the second four, and so on.
                        while (e.InnerException != null)
                        {
                            e = e.InnerException;
                            message += string.Format(CultureInfo.InvariantCulture,"{2}{4}Inner Exception {0} {1}{2}{4}    Inner Exception Stack {3}",
                            e.GetType().ToString(),
                            e.Message,
                            System.Environment.NewLine,
                            e.StackTrace,
                            pad
                            );
                            pad += "  ";
                        }
                        log.Log(message, Category.Exception, Priority.Medium);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
