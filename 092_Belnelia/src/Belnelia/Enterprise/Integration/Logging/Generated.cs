[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://Belnelia/Enterprise/Integration/Logging/Service", ConfigurationName="IEnterpriseLogger")]
public interface IEnterpriseLogger {
    
    /// <summary>
    /// <para>
    /// Standard descriptors for various types of applications.  Applications can specify
    /// other string values, but if an application refers to the values below, the services
    /// will have built-in knowledge of the meaning of these applications.
    /// This is a one-way method, and any communication exceptions to the log server
    /// will not be reported to the caller (although they will be logged using the
    /// NetLog logging facility).
    /// </para>
    /// <para>Standard types include:</para>
    /// <para>* APPLICATION</para>
    /// <para>* APPLICATION_SERVER</para>
    /// <para>* COMPONENT</para>
    /// <para>* CONSOLE_APPLICATION</para>
    /// <para>* CONTAINER</para>
    /// <para>* DEBUGGER</para>
    /// <para>* DESKTOP_APPLICATION</para>
    /// <para>* DESKTOP_COMPONENT</para>
    /// <para>* ENGINEERING_APPLICATION</para>
    /// <para>* ENGINEERING_COMPONENT</para>
    /// <para>* GRAPHICS_APPLICATION</para>
    /// <para>* GRAPHICS_COMPONENT</para>
    /// <para>* KERNEL</para>
    /// <para>* MEMORY_MANAGER</para>
    /// <para>* METHOD</para>
    /// <para>* MIDDLEWARE_APPLICATION</para>
    /// <para>* MIDDLEWARE_COMPONENT</para>
    /// <para>* OBJECT</para>
    /// <para>* OPERATING_SYSTEM</para>
    /// <para>* PROPERTY_EXPLORER</para>
    /// <para>* SCRIPTING_APPLICATION</para>
    /// <para>* SCRIPTING_COMPONENT</para>
    /// <para>* SERVICE</para>
    /// <para>* SESSION_MANAGER</para>
    /// <para>* TASK_MANAGER</para>
    /// <para>* WEB_SERVICE</para>
    /// <para>* WORKFLOW_ENGINE</para>
    /// <para>* UNKNOWN (Used if the application type is not set for some reason)</para>
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLogger/AddLogEntri" +
        "es")]
    void AddLogEntries(belnelia.Enterprise.Integration.Logging.Service.LogEntryDetailsList logEntryList);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://Belnelia/Enterprise/Integration/Logging/Service", ConfigurationName="IEnterpriseLoggingService")]
public interface IEnterpriseLoggingService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/Search" +
        "Entries", ReplyAction="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/S" +
        "earchEntriesResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(belnelia.Enterprise.Integration.Logging.Service.ServiceFaults), Action="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/S" +
        "earchEntriesServiceFaultsFault", Name="ServiceFaults")]
    belnelia.Enterprise.Integration.Logging.Service.LogEntries SearchEntries(belnelia.Enterprise.Integration.Logging.Service.SearchCriteria criteria);

    [System.ServiceModel.OperationContractAttribute(Action="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/G" +
        "etEntryDetails", ReplyAction="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/G" +
        "etEntryDetailsResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(belnelia.Enterprise.Integration.Logging.Service.ServiceFaults), Action="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/G" +
        "etEntryDetailsServiceFaultsFault", Name="ServiceFaults")]
    www.belnelia.com.Enterprise.Integration.Logging.LogEntryDetails GetEntryDetails(System.Guid identifier);

    [System.ServiceModel.OperationContractAttribute(Action="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/G" +
        "etEntryDetailsList", ReplyAction="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/G" +
        "etEntryDetailsListResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(belnelia.Enterprise.Integration.Logging.Service.ServiceFaults), Action="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/G" +
        "etEntryDetailsListServiceFaultsFault", Name="ServiceFaults")]
    belnelia.Enterprise.Integration.Logging.Service.LogEntryDetailsList GetEntryDetailsList(belnelia.Enterprise.Integration.Logging.Service.IdentifierList identifiers);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/G" +
        "etSearchCriteriaOptions", ReplyAction="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/G" +
        "etSearchCriteriaOptionsResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(belnelia.Enterprise.Integration.Logging.Service.ServiceFaults), Action="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/G" +
        "etSearchCriteriaOptionsServiceFaultsFault", Name="ServiceFaults")]
    belnelia.Enterprise.Integration.Logging.Service.SearchCriteriaOptions GetSearchCriteriaOptions();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/P" +
        "ing", ReplyAction="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/P" +
        "ingResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(belnelia.Enterprise.Integration.Logging.Service.ServiceFaults), Action="http://Belnelia/Enterprise/Integration/Logging/Service/IEnterpriseLoggingService/P" +
        "ingServiceFaultsFault", Name="ServiceFaults")]
    void Ping();
}

namespace Belnelia.Enterprise.Integration.Logging {
    /// <summary>
    /// Provides a strongly typed interface for clients that log entries to the
    /// Enterprise Integration Logging Service.
    /// </summary>
    public partial interface IEnterpriseLoggingClient {
        /// <summary>
        /// <para>
        /// Standard descriptors for various types of applications.  Applications can specify
        /// other string values, but if an application refers to the values below, the services
        /// will have built-in knowledge of the meaning of these applications.
        /// This is a one-way method, and any communication exceptions to the log server
        /// will not be reported to the caller (although they will be logged using the
        /// NetLog logging facility).
        /// </para>
        /// <para>Standard types include:</para>
        /// <para>* APPLICATION</para>
        /// <para>* APPLICATION_SERVER</para>
        /// <para>* COMPONENT</para>
        /// <para>* CONSOLE_APPLICATION</para>
        /// <para>* CONTAINER</para>
        /// <para>* DEBUGGER</para>
        /// <para>* DESKTOP_APPLICATION</para>
        /// <para>* DESKTOP_COMPONENT</para>
        /// <para>* ENGINEERING_APPLICATION</para>
        /// <para>* ENGINEERING_COMPONENT</para>
        /// <para>* GRAPHICS_APPLICATION</para>
        /// <para>* GRAPHICS_COMPONENT</para>
        /// <para>* KERNEL</para>
        /// <para>* MEMORY_MANAGER</para>
        /// <para>* METHOD</para>
        /// <para>* MIDDLEWARE_APPLICATION</para>
        /// <para>* MIDDLEWARE_COMPONENT</para>
        /// <para>* OBJECT</para>
        /// <para>* OPERATING_SYSTEM</para>
        /// <para>* PROPERTY_EXPLORER</para>
        /// <para>* SCRIPTING_APPLICATION</para>
        /// <para>* SCRIPTING_COMPONENT</para>
        /// <para>* SERVICE</para>
        /// <para>* SESSION_MANAGER</para>
        /// <para>* TASK_MANAGER</para>
        /// <para>* WEB_SERVICE</para>
        /// <para>* WORKFLOW_ENGINE</para>
        /// <para>* UNKNOWN (Used if the application type is not set for some reason)</para>
        /// </summary>
        void AddLogEntries(belnelia.Enterprise.Integration.Logging.Service.LogEntryDetailsList logEntryList);

        /// <summary>
        /// <para>
        /// Method used to create a new log entry list, which can later be used to log entries using
        /// the AddLogEntries method.
        /// </para>
        /// </summary>
        belnelia.Enterprise.Integration.Logging.Service.LogEntryDetailsList CreateLogEntryDetailsList();

        /// <summary>
        /// <para>
        /// Logs an entry to the enterprise logging service.
        /// </para>
        /// <para>
        /// To see the list of standard applicationTypes, refer to the AddLogEntries method.
        /// </para>
        /// </summary>
        void Log(
                    string applicationGroup, 
                    string applicationType, 
                    string applicationName, 
                    string applicationInstance, 
                    string headline, 
                    SeverityLevel severityLevel, 
                    string language, 
                    string messageCategory, 
                    string messageCode, 
                    string messageDescription, 
                    string messageText, 
                    string component, 
                    string operation);

        /// <summary>
        /// <para>
        /// Logs an entry to the enterprise logging service.
        /// </para>
        /// <para>
        /// To see the list of standard applicationTypes, refer to the AddLogEntries method.
        /// </para>
        /// </summary>
        void Log(
                    string applicationGroup, 
                    string applicationType, 
                    string applicationName, 
                    string applicationInstance, 
                    string headline, 
                    SeverityLevel severityLevel, 
                    string language, 
                    string messageCategory, 
                    string messageCode, 
                    string messageDescription, 
                    string messageText, 
                    string component, 
                    string operation,
                    string errorMessage,
                    string stackTrace,
                    string supplemental);

        /// <summary>
        /// <para>
        /// Adds a log entry to a list of log entries that will be transmitted to the server later.
        /// </para>
        /// <para>
        /// To see the list of standard applicationTypes, refer to the AddLogEntries method.
        /// </para>
        /// </summary>
        void AddLogEntryDetails(
                    belnelia.Enterprise.Integration.Logging.Service.LogEntryDetailsList logEntryList, 
                    string applicationGroup, 
                    string applicationType, 
                    string applicationName, 
                    string applicationInstance, 
                    string headline, 
                    SeverityLevel severityLevel, 
                    string language, 
                    string messageCategory, 
                    string messageCode, 
                    string messageDescription, 
                    string messageText, 
                    string component, 
                    string operation);

        /// <summary>
        /// <para>
        /// Adds a log entry to a list of log entries that will be transmitted to the server later.
        /// </para>
        /// <para>
        /// To see the list of standard applicationTypes, refer to the AddLogEntries method.
        /// </para>
        /// </summary>
        void AddLogEntryDetails(
                    belnelia.Enterprise.Integration.Logging.Service.LogEntryDetailsList logEntryList, 
                    string applicationGroup, 
                    string applicationType, 
                    string applicationName, 
                    string applicationInstance, 
                    string headline, 
                    SeverityLevel severityLevel, 
                    string language, 
                    string messageCategory, 
                    string messageCode, 
                    string messageDescription, 
                    string messageText, 
                    string component, 
                    string operation,
                    string errorMessage,
                    string stackTrace,
                    string supplemental);

        /// <summary>
        /// <para>
        /// Queries the logging database, and returns a list of items that match the specified criteria.
        /// </para>
        /// </summary>
        belnelia.Enterprise.Integration.Logging.Service.LogEntries SearchEntries(belnelia.Enterprise.Integration.Logging.Service.SearchCriteria criteria);

        /// <summary>
        /// <para>
        /// Returns a specific log entry.
        /// </para>
        /// </summary>
        www.belnelia.com.Enterprise.Integration.Logging.LogEntryDetails GetEntryDetails(System.Guid identifier);

        /// <summary>
        /// <para>
        /// Returns a list of log entries based on unique identifiers.
        /// </para>
        /// </summary>
        belnelia.Enterprise.Integration.Logging.Service.LogEntryDetailsList GetEntryDetailsList(belnelia.Enterprise.Integration.Logging.Service.IdentifierList identifiers);

        /// <summary>
        /// <para>
        /// Returns a list of available log search options.
        /// </para>
        /// </summary>
        belnelia.Enterprise.Integration.Logging.Service.SearchCriteriaOptions GetSearchCriteriaOptions();
        
        /// <summary>
        /// <para>
        /// Can be called by a service consumer to check its connectivity with the service.
        /// </para>
        /// </summary>
        void Ping();
    }
}

namespace Belnelia.Enterprise.Integration.Logging {
    
    /// <summary>
    /// SearchOrder
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchOrder", Namespace="http://schemas.datacontract.org/2004/07/Belnelia.Enterprise.Integration.Loggin" +
        "g")]
    public enum SearchOrder : int {
        
        /// <summary>
        /// ApplicationGroup
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApplicationGroup = 0,
        
        /// <summary>
        /// ApplicationInstance
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApplicationInstance = 1,
        
        /// <summary>
        /// ApplicationType
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApplicationType = 2,
        
        /// <summary>
        /// ApplicationName
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApplicationName = 3,
        
        /// <summary>
        /// ApplicationMachine
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApplicationMachine = 4,
        
        /// <summary>
        /// LogServerMachine
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogServerMachine = 5,
        
        /// <summary>
        /// LogTime
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogTime = 6,
        
        /// <summary>
        /// Headline
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Headline = 7,
        
        /// <summary>
        /// EntryIdentifier
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EntryIdentifier = 8,
        
        /// <summary>
        /// SeverityLevel
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SeverityLevel = 9,
    }
    
    /// <summary>
    /// SeverityLevel
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeverityLevel", Namespace="http://schemas.datacontract.org/2004/07/Belnelia.Enterprise.Integration.Loggin" +
        "g")]
    public enum SeverityLevel : int {
        
        /// <summary>
        /// Unknown
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        /// <summary>
        /// Information
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Information = 1,
        
        /// <summary>
        /// Error
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 2,
        
        /// <summary>
        /// Warning
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 3,
        
        /// <summary>
        /// Debug
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Debug = 4,
        
        /// <summary>
        /// Fatal
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fatal = 5,
    }
}
