[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/messages", IsNullable=false)]
public enum MessageType
{
    
    /// <remarks/>
    ALERT,
    
    /// <remarks/>
    APPLICATION_REGISTRATION,
    
    /// <remarks/>
    APPLICATION_STATUS,
    
    /// <remarks/>
    AVAILABLE_RESOURCES,
    
    /// <remarks/>
    CLIENT_STATUS,
    
    /// <remarks/>
    COMPONENT_STATUS,
    
    /// <remarks/>
    DATA,
    
    /// <remarks/>
    DELETE_FILE,
    
    /// <remarks/>
    ERROR_MESSAGE,
    
    /// <remarks/>
    EXTENSION,
    
    /// <remarks/>
    EXTRACT,
    
    /// <remarks/>
    EXTRACTRESULT,
    
    /// <remarks/>
    FILE_STATUS,
    
    /// <remarks/>
    FILE_STATUS_REQUEST,
    
    /// <remarks/>
    GET_DATA,
    
    /// <remarks/>
    GET_SUMMARY_DATA,
    
    /// <remarks/>
    HEARTBEAT,
    
    /// <remarks/>
    INGESTION_REQUEST,
    
    /// <remarks/>
    LOAD,
    
    /// <remarks/>
    LOOKUP,
    
    /// <remarks/>
    LOOKUP_RESULT,
    
    /// <remarks/>
    MAIL_MESSAGE,
    
    /// <remarks/>
    MAIL_USER,
    
    /// <remarks/>
    QUERY_USER,
    
    /// <remarks/>
    RESET,
    
    /// <remarks/>
    RESOURCE_AVAILABLE,
    
    /// <remarks/>
    RESOURCE_BIND,
    
    /// <remarks/>
    RESOURCE_BIND_RESPONSE,
    
    /// <remarks/>
    RESOURCE_RESEND_STATE_REQUEST,
    
    /// <remarks/>
    RESOURCE_STATUS_BROADCAST_LOCATION,
    
    /// <remarks/>
    RESOURCE_UNBIND,
    
    /// <remarks/>
    REQUEST_AVAILABLE_RESOURCES,
    
    /// <remarks/>
    REQUEST_RESOURCE_AVAILABLE,
    
    /// <remarks/>
    REQUEST_RESOURCE_STATUS_BROADCAST_LOCATION,
    
    /// <remarks/>
    REQUEST_STATUS,
    
    /// <remarks/>
    RUN,
    
    /// <remarks/>
    SCHEDULE_MANAGER_ADD_JOB,
    
    /// <remarks/>
    SEARCH_SCAN_ASSISTANCE,
    
    /// <remarks/>
    SEARCH_QUERY_REQUEST,
    
    /// <remarks/>
    SEARCH_QUERY_RESULT,
    
    /// <remarks/>
    SERVICE_STATUS,
    
    /// <remarks/>
    SET_DATA,
    
    /// <remarks/>
    SOLR_CHECK_MODEL_ACCESS,
    
    /// <remarks/>
    SOLR_CHECK_MODEL_ACCESS_RESULT,
    
    /// <remarks/>
    STATUS,
    
    /// <remarks/>
    STOP,
    
    /// <remarks/>
    USER_SESSION_TERMINATED,
    
    /// <remarks/>
    WEBSOCKET,
    
    /// <remarks/>
    REQUEST_ACCESS,
    
    /// <remarks/>
    REQUEST_ACCESS_RESULT,
    
    /// <remarks/>
    VALIDATE_USER,
    
    /// <remarks/>
    VALIDATE_USER_RESULT,
    
    /// <remarks/>
    GET_SHARED_DATA,
    
    /// <remarks/>
    GET_SHARED_DATA_RESULTS,
    
    /// <remarks/>
    GET_USER_PROFILE_BY_ACCOUNT,
    
    /// <remarks/>
    GET_USER_PROFILE_BY_ACCOUNT_RESULT,
}
