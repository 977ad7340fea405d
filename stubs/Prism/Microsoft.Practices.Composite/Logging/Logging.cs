// Stand-in for Prism 2's Microsoft.Practices.Composite.Logging: ILoggerFacade, Category, Priority, TraceLogger.
using System.Diagnostics;
using System.Globalization;

namespace Microsoft.Practices.Composite.Logging
{
    public enum Category
    {
        Debug,
        Exception,
        Info,
        Warn,
    }

    public enum Priority
    {
        None,
        High,
        Medium,
        Low,
    }

    public interface ILoggerFacade
    {
        void Log(string message, Category category, Priority priority);
    }

    /// <summary>Writes log entries to System.Diagnostics.Trace.</summary>
    public class TraceLogger : ILoggerFacade
    {
        public void Log(string message, Category category, Priority priority)
        {
            string line = string.Format(CultureInfo.InvariantCulture, "{0}: {1}. Priority: {2}.", category.ToString().ToUpper(CultureInfo.InvariantCulture), message, priority);
            if (category == Category.Exception)
                Trace.TraceError(line);
            else
                Trace.TraceInformation(line);
        }
    }
}
