[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/messages", IsNullable=false)]
public enum AlertActionType {
    
    /// <remarks/>
    INSERT,
    
    /// <remarks/>
    REMOVE,
    
    /// <remarks/>
    UPDATE,
    
    /// <remarks/>
    REMOVEALL,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/messages", IsNullable=false)]
public enum AlertType {
    
    /// <remarks/>
    REQUEST,
    
    /// <remarks/>
    RESPONSE,
}
