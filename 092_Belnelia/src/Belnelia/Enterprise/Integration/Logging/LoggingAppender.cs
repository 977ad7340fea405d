/*
 * A log4net appender that forwards each logging event to an EnterpriseLoggingClient bound to the
 * configured LoggingServer. Configuration fills the application identity properties, and
 * ActivateOptions then creates the client. Append maps the log4net level to a SeverityLevel and
 * sends the message, logger name and exception text along with that identity. Without a server the
 * client stays null and events are dropped silently.
 */
using System;
using Belnelia.Enterprise.Integration.Logging;
using log4net.Core;
using log4net.Appender;


namespace Belnelia.Enterprise.Integration.Logging
{
    public class LoggingAppender: AppenderSkeleton
    {
        #region Properties

        public string LoggingServer { get; set; }
        public string ApplicationGroup { get; set; }
        public string ApplicationType { get; set; }
        public string ApplicationName { get; set; }
        public string ApplicationInstance { get; set; }
        public string Language { get; set; }

        #endregion

        #region Private Attributes

        /// <summary>
        /// Stays null until ActivateOptions runs with a non-empty LoggingServer; Append checks it
        /// before each send.
        /// </summary>
        private EnterpriseLoggingClient client;

        #endregion

        #region Constructors

        public LoggingAppender()
        {
        }

        public LoggingAppender(string loggingServer, string appGroup, string appType, string appName, string appInstance, string lan)
        {
            LoggingServer = loggingServer;
            ApplicationGroup = appGroup;
            ApplicationType = appType;
            ApplicationName = appName;
            ApplicationInstance = appInstance;
            Language = lan;
        }

        #endregion

        #region Logging
        
        protected override void Append(LoggingEvent loggingEvent)
        {
            LoggingEventData d = loggingEvent.GetLoggingEventData();
            
            if(client != null)
            {
                // The message and logger name are each passed twice, and several positional
                // arguments are empty strings; their meaning is defined by
                // EnterpriseLoggingClient.Log.
                client.Log(ApplicationGroup, ApplicationType, ApplicationName, ApplicationInstance, d.Message,Parse(d.Level),Language, d.LoggerName,
                    "", "", d.Message, d.LoggerName, "", "", d.ExceptionString, "");
            }
        }
        #endregion

        #region Logging Serice Client

        /// <summary>
        /// The client is created only here, so a LoggingServer set afterwards has no effect until
        /// this runs again.
        /// </summary>
        public override void ActivateOptions()
        {
            base.ActivateOptions();
            InitLoggingClient();
        }

        /// <summary>
        /// No layout is needed because raw event fields are sent rather than formatted text.
        /// </summary>
        protected override bool RequiresLayout
        {
            get { return false; }
        }

        /// <summary>
        /// Critical and Fatal both become Fatal; any other unlisted level, such as Notice or Trace,
        /// becomes Unknown.
        /// </summary>
        private SeverityLevel Parse(Level level)
        {
            if (level == Level.Critical || level == Level.Fatal)
            {
                return SeverityLevel.Fatal;
            }
            if (level == Level.Debug)
            {
                return SeverityLevel.Debug;
            }
            if (level == Level.Error)
            {
                return SeverityLevel.Error;
            }
            if (level == Level.Warn)
            {
                return SeverityLevel.Warning;
            }
            if (level == Level.Info)
            {
                return SeverityLevel.Information;
            }

            return SeverityLevel.Unknown;
        }

        void InitLoggingClient()
        {
            // A null or empty server leaves any existing client unchanged.
            if (!String.IsNullOrEmpty(LoggingServer))
            {
                client = new EnterpriseLoggingClient(LoggingServer);
            }
        }
        #endregion
    }
}
