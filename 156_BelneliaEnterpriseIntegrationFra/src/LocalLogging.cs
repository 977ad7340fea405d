/*
 * Sets up named log4net loggers that write to rolling text files and, once a logging server name
 * is known, also to a LoggingAppender bound to that server. The Initialize overloads supply a
 * default file under the all-users application data folder and the INFO level, then end in the
 * three-argument Initialize. That overload resolves the path, creates its directory, sets the
 * level and attaches the appenders. The server name lives in a static field, so it carries over
 * from one Initialize or SetLoggingServer call to the next. GetLogger wraps a log4net logger in
 * Logger, which maps LoggingLevel values onto log4net's four levels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Belnelia.Enterprise.Integration.Logging;
using Belnelia.Enterprise.Integration.Framework.Utilities;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace Belnelia.Enterprise.Integration.Framework.Utilities
{
    public static class LocalLogging
    {
        /// <summary>
        /// Holds every wrapper GetLogger has returned, in call order; it is never cleared, and two
        /// GetLogger calls with the same name add two entries.
        /// </summary>
        private static List<ILog> _loggerList = new List<ILog>();
        /// <summary>
        /// Server name shared by all overloads; it stays null until a valid name is passed, and the
        /// overloads without a server argument use whatever was stored last.
        /// </summary>
        private static string LoggingServer = null;

        public static void Initialize(string name, string file)
        {
            Initialize(name, file, LoggingLevel.INFO, LoggingServer); 
        }

        public static void Initialize(string name, LoggingLevel level)
        {
            // The %ALLUSER_APPDATA% token stays as text here and is resolved by
            // StringUtilities.ParseEnvironmentVariables in the three-argument Initialize.
            string file = @"%ALLUSER_APPDATA%\Belnelia\DiagnosticLogs\" +
              @"Enterprise\Integration\Framework\Logs\" + name + ".txt";
            Initialize(name, file, level, LoggingServer);

        }

        public static void Initialize(string name, LoggingLevel level, string loggingServer)
        {
            string file = @"%ALLUSER_APPDATA%\Belnelia\DiagnosticLogs\" +
              @"Enterprise\Integration\Framework\Logs\" + name + ".txt";
            Initialize(name, file, level, loggingServer);

        }

        public static void Initialize(string name)
        {
            string file = @"%ALLUSER_APPDATA%\Belnelia\DiagnosticLogs\" +
              @"Enterprise\Integration\Framework\Logs\" + name + ".txt";
            Initialize(name, file, LoggingLevel.INFO, LoggingServer);
        }

        public static void Initialize(string name, String file, LoggingLevel level)
        {
            // log4net returns the same logger for the same name, so a second Initialize with that
            // name reconfigures the existing logger instead of creating another.
            log4net.ILog logger = LogManager.GetLogger(name);

            file = StringUtilities.ParseEnvironmentVariables(file);

            // The directory must exist before the appender opens the file; FileInfo also turns a
            // relative path into an absolute one based on the current directory.
            FileInfo f = new FileInfo(file);
            DirectoryInfo dir = new DirectoryInfo(f.DirectoryName);
            if (!dir.Exists)
            {
                dir.Create();
            }

            log4net.Repository.Hierarchy.Logger logCoreLogger = ((log4net.Repository.Hierarchy.Logger)logger.Logger);

            // The log4net level is looked up by the enum value's name in the repository's level
            // map.
            logCoreLogger.Level = logCoreLogger.Hierarchy.LevelMap[level.ToString()];

            // An appender with this name left by an earlier call is reused and its settings
            // overwritten, so repeated initialization updates it instead of building a second one
            // from scratch.
            RollingFileAppender fileAppender = null;
            foreach (log4net.Appender.IAppender o in logCoreLogger.Appenders)
            {
                AppenderSkeleton t = (AppenderSkeleton)o;
                if (t.Name == name && t is RollingFileAppender)
                {
                    fileAppender = (RollingFileAppender)t;
                    break;
                }
            }

            if (fileAppender == null)
                fileAppender = new RollingFileAppender();
            fileAppender.Name = name;
            fileAppender.File = file;
            fileAppender.StaticLogFileName = true;
            // Rolls by size and keeps one fixed current file name: once the file passes 4MB it is
            // renamed to a numbered backup and a new file is started, with at most 10 backups
            // kept; Threshold All leaves all filtering to the logger level.
            fileAppender.RollingStyle = RollingFileAppender.RollingMode.Size;
            fileAppender.MaxSizeRollBackups = 10;
            fileAppender.MaximumFileSize = "4MB";
            fileAppender.AppendToFile = true;
            fileAppender.Threshold = log4net.Core.Level.All;


            PatternLayout layout = new PatternLayout();
            // Each line holds the date, the thread, the level padded to five characters, the
            // logger name and the nested context, followed by the message and a newline.
            layout.ConversionPattern = "%d [%t] %-5p %c [%x] - %m%n";
            layout.ActivateOptions();
            fileAppender.Layout = layout;
            // ActivateOptions applies the settings above; log4net layouts and appenders do not act
            // on property changes until it is called.
            fileAppender.ActivateOptions();
            logCoreLogger.AddAppender(fileAppender);


            // The remote appender is added only when a server name is stored; it reports the
            // machine name as the instance and the fixed name EIF Core as the application.
            if (!string.IsNullOrEmpty(LoggingServer))
            {
                LoggingAppender privateAppender = null;
                foreach (log4net.Appender.IAppender o in logCoreLogger.Appenders)
                {
                    AppenderSkeleton t = (AppenderSkeleton)o;
                    if (t.Name == name && t is LoggingAppender)
                    {
                        privateAppender = (LoggingAppender)t;
                        break;
                    }
                }

                if (privateAppender == null)
                    privateAppender = new LoggingAppender();

                privateAppender.LoggingServer = LoggingServer;
                privateAppender.Language = "En";
                privateAppender.Name = name;
                privateAppender.ApplicationGroup = "Enterprise Integration Framework";
                privateAppender.ApplicationInstance = System.Environment.MachineName;
                privateAppender.ApplicationName = "EIF Core";
                privateAppender.ApplicationType = "EIF";
                privateAppender.ActivateOptions();

                logCoreLogger.AddAppender(privateAppender);
            }

            // Marks the repository as configured so log4net treats these programmatic appenders as
            // its configuration.
            logCoreLogger.Repository.Configured = true;
        }

        public static void Initialize(string name, String file, LoggingLevel level, string loggingServer)
        {
			// A server name is accepted only when it is non-empty and contains no space; otherwise
			// the previously stored name stays in effect.
			if (!String.IsNullOrEmpty(loggingServer) && (loggingServer.IndexOf(' ') < 0)) // Check for Logging server name invalid
			{
            LoggingServer = loggingServer;
			}

	            Initialize(name, file, level);

        }


        public static ILog[] GetLoggerList()
        {
            return _loggerList.ToArray();
        }

        /// <summary>
        /// Each call creates a new wrapper, even for a name that was already requested.
        /// </summary>
        public static ILog GetLogger(String name)
        {
            ILog logger = new Belnelia.Enterprise.Integration.Framework.Utilities.Logger(name);
            _loggerList.Add(logger);
            return logger;
        }

        /// <summary>
        /// The value is stored before the check, so a blank name or one with a space replaces the
        /// stored server for later Initialize calls, while loggers that already exist keep their
        /// appenders unchanged.
        /// </summary>
        public static void SetLoggingServer(string loggingServer)
        {           
			// Check for Logging server name invalid
            LoggingServer = loggingServer;
			if (!String.IsNullOrEmpty(LoggingServer) && (LoggingServer.IndexOf(' ') < 0))
            {
                // Walks every logger log4net knows of, reuses its first LoggingAppender of any
                // name or creates one, and names both the appender and its application after the
                // logger, where Initialize uses the fixed name EIF Core.
                foreach (log4net.ILog o in LogManager.GetCurrentLoggers())
                {
                    log4net.Repository.Hierarchy.Logger logCoreLogger = ((log4net.Repository.Hierarchy.Logger)o.Logger);

                    LoggingAppender privateAppender = null;
                    foreach (log4net.Appender.IAppender o2 in logCoreLogger.Appenders)
                    {
                        AppenderSkeleton t = (AppenderSkeleton)o2;
                        if (t is LoggingAppender)
                        {
                            privateAppender = (LoggingAppender)t;
                            break;
                        }
                    }

                    if (privateAppender == null)
                        privateAppender = new LoggingAppender();

                    privateAppender.LoggingServer = LoggingServer;
                    privateAppender.Language = "En";
                    privateAppender.Name = logCoreLogger.Name;
                    privateAppender.ApplicationGroup = "Enterprise Integration Framework";
                    privateAppender.ApplicationInstance = System.Environment.MachineName;
                    privateAppender.ApplicationName = logCoreLogger.Name;
                    privateAppender.ApplicationType = "EIF";
                    privateAppender.ActivateOptions();

                    logCoreLogger.AddAppender(privateAppender);
                }
            }
        }
    }

    /// <summary>
    /// Thin wrapper over a log4net logger; the aliases in LoggingLevel share the four underlying
    /// values, so names such as Verbose or Warning reach the same switch cases as DEBUG and WARN.
    /// </summary>
    internal class Logger : ILog
    {
        private log4net.ILog _logger;
        public Logger(string loggerName)
        {
            _logger = log4net.LogManager.GetLogger(loggerName);
        }

        /// <summary>
        /// Returns a boolean value whether the logging level is enabled
        /// </summary>
        public bool IsLevelEnabled(LoggingLevel level)
        {
            switch (level)
            {
                case LoggingLevel.DEBUG:
                    return _logger.IsDebugEnabled;
                case LoggingLevel.ERROR:
                    return _logger.IsErrorEnabled;
                case LoggingLevel.INFO:
                    return _logger.IsInfoEnabled;
                case LoggingLevel.WARN:
                    return _logger.IsWarnEnabled;
            }
            // Reached only for a number that is none of the four underlying values.
            return false;
        }

        /// <summary>
        /// Logging a single string to logfile
        /// </summary>
        public void Log(string message, LoggingLevel level)
        {

            // The enabled check skips the call for suppressed levels; a value that is none of the
            // four levels is ignored.
            switch (level)
            {
                case LoggingLevel.INFO:
                    if (_logger.IsInfoEnabled)
                    {
                        _logger.Info(message);
                    }
                    break;
                case LoggingLevel.WARN:
                    if (_logger.IsWarnEnabled)
                    {
                        _logger.Warn(message);
                    }
                    break;
                case LoggingLevel.ERROR:
                    if (_logger.IsErrorEnabled)
                    {
                        _logger.Error(message);
                    }
                    break;
                case LoggingLevel.DEBUG:
                    if (_logger.IsDebugEnabled)
                    {
                        _logger.Debug(message);
                    }
                    break;
            }
        }

        /// <summary>
        /// Logging embedded exception
        /// </summary>
        public void Log(string message, LoggingLevel level, Exception innerException)
        {
            // No enabled check here, because log4net's level methods check the level themselves
            // before writing.
            switch (level)
            {
                case LoggingLevel.INFO:
                    _logger.Info(message, innerException);
                    break;
                case LoggingLevel.WARN:
                    _logger.Warn(message, innerException);
                    break;
                case LoggingLevel.ERROR:
                    _logger.Error(message, innerException);
                    break;
                case LoggingLevel.DEBUG:
                    _logger.Debug(message, innerException);
                    break;
            }
        }

        /// <summary>
        /// Get or set the logging level of an existing EIL class
        /// </summary>
        public LoggingLevel LogLevel
        {
            // Returns the most verbose enabled level: a logger set to WARN has Debug and Info
            // disabled, so this yields WARN, and if not even WARN is enabled the result falls back
            // to ERROR.
            get
            {
                if (IsLevelEnabled(LoggingLevel.DEBUG))
                {
                    return LoggingLevel.DEBUG;
                }
                if (IsLevelEnabled(LoggingLevel.INFO))
                {
                    return LoggingLevel.INFO;
                }
                if (IsLevelEnabled(LoggingLevel.WARN))
                {
                    return LoggingLevel.WARN;
                }
                return LoggingLevel.ERROR;
            }

            set
            {
                // Every case looks the level up by name in the repository's level map; a value
                // that is none of the four levels leaves the logger unchanged.
                log4net.Repository.Hierarchy.Logger logCoreLogger = ((log4net.Repository.Hierarchy.Logger)_logger.Logger);
                switch (value)
                {
                    case LoggingLevel.ERROR:
                        logCoreLogger.Level = logCoreLogger.Hierarchy.LevelMap[value.ToString()];
                        break;
                    case LoggingLevel.WARN:
                        logCoreLogger.Level = logCoreLogger.Hierarchy.LevelMap[value.ToString()];
                        break;
                    case LoggingLevel.INFO:
                        logCoreLogger.Level = logCoreLogger.Hierarchy.LevelMap[value.ToString()];
                        break;
                    case LoggingLevel.DEBUG:
                        logCoreLogger.Level = logCoreLogger.Hierarchy.LevelMap[value.ToString()];
                        break;
                }
            }
        }
    }
}
