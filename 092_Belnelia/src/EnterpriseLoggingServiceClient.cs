[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class EnterpriseLoggerClient : System.ServiceModel.ClientBase<IEnterpriseLogger>, IEnterpriseLogger {
    public EnterpriseLoggerClient() {
    }

    public EnterpriseLoggerClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }

    public EnterpriseLoggerClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }

    public EnterpriseLoggerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }

    public EnterpriseLoggerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }

    public void AddLogEntries(belnelia.Enterprise.Integration.Logging.Service.LogEntryDetailsList logEntryList) {
        base.Channel.AddLogEntries(logEntryList);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class EnterpriseLoggingServiceClient : System.ServiceModel.ClientBase<IEnterpriseLoggingService>, IEnterpriseLoggingService {
    public EnterpriseLoggingServiceClient() {
    }

    public EnterpriseLoggingServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }

    public EnterpriseLoggingServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }

    public EnterpriseLoggingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }

    public EnterpriseLoggingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }

    public belnelia.Enterprise.Integration.Logging.Service.LogEntries SearchEntries(belnelia.Enterprise.Integration.Logging.Service.SearchCriteria criteria) {
        return base.Channel.SearchEntries(criteria);
    }

    public www.belnelia.com.Enterprise.Integration.Logging.LogEntryDetails GetEntryDetails(System.Guid identifier) {
        return base.Channel.GetEntryDetails(identifier);
    }

    public belnelia.Enterprise.Integration.Logging.Service.LogEntryDetailsList GetEntryDetailsList(belnelia.Enterprise.Integration.Logging.Service.IdentifierList identifiers) {
        return base.Channel.GetEntryDetailsList(identifiers);
    }

    public belnelia.Enterprise.Integration.Logging.Service.SearchCriteriaOptions GetSearchCriteriaOptions() {
        return base.Channel.GetSearchCriteriaOptions();
    }

    public void Ping() {
        base.Channel.Ping();
    }
}
