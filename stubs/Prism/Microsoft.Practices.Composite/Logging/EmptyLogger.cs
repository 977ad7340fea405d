// Stand-in for Prism 2's Microsoft.Practices.Composite.Logging.EmptyLogger: a logger that writes nothing.
namespace Microsoft.Practices.Composite.Logging
{
    public class EmptyLogger : ILoggerFacade
    {
        public void Log(string message, Category category, Priority priority)
        {
        }
    }
}
