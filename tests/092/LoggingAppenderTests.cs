using System.Reflection;
using Belnelia.Enterprise.Integration.Logging;
using log4net.Core;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class LoggingAppenderTests
    {
        // The severity the appender sends to the logging service for a log4net level.
        private static SeverityLevel SeverityOf(Level level)
        {
            MethodInfo parse = typeof(LoggingAppender).GetMethod("Parse", BindingFlags.Instance | BindingFlags.NonPublic);
            return (SeverityLevel)parse.Invoke(new LoggingAppender(), new object[] { level });
        }

        [Fact]
        public void WarnAndFatalEventsKeepTheirSeverity()
        {
            Assert.Equal(SeverityLevel.Warning, SeverityOf(Level.Warn));
            Assert.Equal(SeverityLevel.Fatal, SeverityOf(Level.Fatal));
            Assert.Equal(SeverityLevel.Error, SeverityOf(Level.Error));
        }
    }
}
