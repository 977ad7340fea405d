using System;

using Belnelia.BELRELIO.WorkspaceAdmin;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
    /// <summary>
    /// The installation settings gathered by the configuration wizard (WizardMainForm.Settings).
    /// </summary>
    public class Settings
    {
        public bool LoggerConfigFileExists { get; set; }
        public bool Log4netSectionFound { get; set; }
        public bool LoggingEnabled { get; set; }
        public string LogLevel { get; set; }
        public bool EventLogAppenderFound { get; set; }
        public bool EventLogAppenderEnabled { get; set; }
        public string EventLogAppenderName { get; set; }
        public bool LoggerVerPubEnabled { get; set; }
        public bool LoggerVerUpdtEnabled { get; set; }
        public bool LoggerDocEnabled { get; set; }
        public bool LoggerMsgEnabled { get; set; }
        public bool LoggerEcEnabled { get; set; }
        public bool LoggerVerEnabled { get; set; }
        public string LwaPubTransport { get; set; }
        public string LwaPubEnv { get; set; }
        public string LwaPubSite { get; set; }
        public string LwaPubBusUnit { get; set; }
        public string LwaSubTransport { get; set; }
        public string LwaSubEnv { get; set; }
        public string LwaSubSite { get; set; }
        public string LwaSubBusUnit { get; set; }
        public bool ServiceExeFileExists { get; set; }
        public bool ServiceInstalled { get; set; }
        public bool IncrementalUpdateEnabled { get; set; }
        public ChangeLogMode ChangeTrackingMode { get; set; }
        public bool SingleItemIncrementalPublishEnabled { get; set; }
        public bool AudtiAndComplianceEnabledProcessing { get; set; }
        public bool AudtiAndComplianceLoggingEnabled { get; set; }
        public bool MultiTimesliceMode { get; set; }
        public bool ExplicitBulkloadIdAssignmentEnabled { get; set; }
        public bool SecurityEnabled { get; set; }
        public bool InstanceSecurityEnabled { get; set; }
        public bool ServiceLogonInfoChanged { get; set; }
        public WorkspaceMessagingInfo Publishing { get; set; }
        public WorkspaceMessagingInfo Subscribing { get; set; }
        public bool EifConfigFileExists { get; set; }
    }
}
