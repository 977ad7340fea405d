[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/messages", IsNullable=false)]
public enum TerminationType {
    
    /// <remarks/>
    LOG_OUT,
    
    /// <remarks/>
    BROWSER_CLOSED,
    
    /// <remarks/>
    BROWSER_DISCONNECTED,
    
    /// <remarks/>
    CLIENT_TIMEOUT,
    
    /// <remarks/>
    SERVER_SHUTDOWN,
}
