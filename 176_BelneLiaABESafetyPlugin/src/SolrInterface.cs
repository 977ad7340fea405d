using System;
using System.Xml.Serialization;
using System.Xml;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SolrCheckModelAccessMessage))]
[System.Xml.Serialization.XmlInclude(typeof(WebsocketMessage))]
[System.Xml.Serialization.XmlInclude(typeof(UserSessionTerminatedMessage))]
[System.Xml.Serialization.XmlInclude(typeof(GetUserProfileByAccountResult))]
[System.Xml.Serialization.XmlInclude(typeof(GetUserProfileByAccount))]
[System.Xml.Serialization.XmlInclude(typeof(ValidateUserResultMessage))]
[System.Xml.Serialization.XmlInclude(typeof(ValidateUserMessage))]
[System.Xml.Serialization.XmlInclude(typeof(RequestAccessResultMessage))]
[System.Xml.Serialization.XmlInclude(typeof(RequestAccessMessage))]
[System.Xml.Serialization.XmlInclude(typeof(SearchResultMessage))]
[System.Xml.Serialization.XmlInclude(typeof(SearchRequestMessage))]
[System.Xml.Serialization.XmlInclude(typeof(GetSharedDataResultsMessage))]
[System.Xml.Serialization.XmlInclude(typeof(GetSharedDataMessage))]
[System.Xml.Serialization.XmlInclude(typeof(FileStatusRequestMessage))]
[System.Xml.Serialization.XmlInclude(typeof(DeleteFileMessage))]
[System.Xml.Serialization.XmlInclude(typeof(IngestionRequestMessage))]
[System.Xml.Serialization.XmlInclude(typeof(SolrCheckModelAccessResultMessage))]
[System.Xml.Serialization.XmlInclude(typeof(AlertMessage))]
[System.Xml.Serialization.XmlInclude(typeof(LookupResultMessage))]
[System.Xml.Serialization.XmlInclude(typeof(LookupMessage))]
[System.Xml.Serialization.XmlInclude(typeof(AspenMessageExtension))]
public abstract class AspenMessage
{
    
    private Metadata metadataField;

    public Metadata Metadata
    {
        get
        {
            return this.metadataField;
        }
        set
        {
            this.metadataField = value;
        }
    }

    #region constructors
    protected AspenMessage()
    {
    }
    #endregion
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class AspenMessageExtension : AspenMessage
{
    
    private System.Xml.XmlElement[] anyField;
    
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any
    {
        get
        {
            return this.anyField;
        }
        set
        {
            this.anyField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class Metadata
{
    
    private string messageTypeField;
    
    private System.DateTime messageTimeField;
    
    private string sourceField;
    
    private string messageIDField;
    
    private string resourceIDField;
    
    private System.Xml.XmlElement[] anyField;
    
    public string MessageType
    {
        get
        {
            return this.messageTypeField;
        }
        set
        {
            this.messageTypeField = value;
        }
    }
    
    public System.DateTime messageTime
    {
        get
        {
            return this.messageTimeField;
        }
        set
        {
            this.messageTimeField = value;
        }
    }
    
    public string source
    {
        get
        {
            return this.sourceField;
        }
        set
        {
            this.sourceField = value;
        }
    }
    
    public string messageID
    {
        get
        {
            return this.messageIDField;
        }
        set
        {
            this.messageIDField = value;
        }
    }

    public string resourceID
    {
        get
        {
            return this.resourceIDField;
        }
        set
        {
            this.resourceIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any
    {
        get
        {
            return this.anyField;
        }
        set
        {
            this.anyField = value;
        }
    }
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class KeyAndValuePair
{

    private string keyField;

    private string valueField;

    public string key
    {
        get
        {
            return this.keyField;
        }
        set
        {
            this.keyField = value;
        }
    }

    public string value
    {
        get
        {
            return this.valueField;
        }
        set
        {
            this.valueField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = true)]
public class UserInformation
{

    private string usernameField;

    private string userEmailField;

    private string displayNameField;

    public string Username
    {
        get
        {
            return this.usernameField;
        }
        set
        {
            this.usernameField = value;
        }
    }

    public string UserEmail
    {
        get
        {
            return this.userEmailField;
        }
        set
        {
            this.userEmailField = value;
        }
    }

    public string DisplayName
    {
        get
        {
            return this.displayNameField;
        }
        set
        {
            this.displayNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class LookupMessage : AspenMessage
{

    private LookupType lookupTypeField;

    private string nameField;

    public LookupType LookupType
    {
        get
        {
            return this.lookupTypeField;
        }
        set
        {
            this.lookupTypeField = value;
        }
    }

    public string name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class LookupResultMessage : AspenMessage
{
    
    private LookupType lookupTypeField;
    
    private LookupResult[] lookupResultField;
    
    public LookupType LookupType
    {
        get
        {
            return this.lookupTypeField;
        }
        set
        {
            this.lookupTypeField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("LookupResult")]
    public LookupResult[] LookupResult
    {
        get
        {
            return this.lookupResultField;
        }
        set
        {
            this.lookupResultField = value;
        }
    }
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class LookupResult
{
    
    private string nameField;
    
    private ConnectionType connectionTypeField;
    
    private string serviceAddressField;
    
    private string exchangeField;
    
    private string routeField;
    
    public string name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }
    
    public ConnectionType ConnectionType
    {
        get
        {
            return this.connectionTypeField;
        }
        set
        {
            this.connectionTypeField = value;
        }
    }
    
    public string serviceAddress
    {
        get
        {
            return this.serviceAddressField;
        }
        set
        {
            this.serviceAddressField = value;
        }
    }
    
    public string exchange
    {
        get
        {
            return this.exchangeField;
        }
        set
        {
            this.exchangeField = value;
        }
    }

    public string route
    {
        get
        {
            return this.routeField;
        }
        set
        {
            this.routeField = value;
        }
    }
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class UserSessionTerminatedMessage : AspenMessage
{
    
    private TerminationType terminationTypeField;
    
    private string channelIDField;
    
    private string connectionIDField;
    
    public TerminationType TerminationType
    {
        get
        {
            return this.terminationTypeField;
        }
        set
        {
            this.terminationTypeField = value;
        }
    }
    
    public string ChannelID
    {
        get
        {
            return this.channelIDField;
        }
        set
        {
            this.channelIDField = value;
        }
    }
    
    public string ConnectionID
    {
        get
        {
            return this.connectionIDField;
        }
        set
        {
            this.connectionIDField = value;
        }
    }


}
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class WebsocketMessage : AspenMessage
{
    
    private string channelIDField;
    
    private string connectionIDField;
    
    private string jsonMessageField;
    
    private string userIDField;
    
    public string ChannelID
    {
        get
        {
            return this.channelIDField;
        }
        set
        {
            this.channelIDField = value;
        }
    }

    public string ConnectionID
    {
        get
        {
            return this.connectionIDField;
        }
        set
        {
            this.connectionIDField = value;
        }
    }

    public string JsonMessage
    {
        get
        {
            return this.jsonMessageField;
        }
        set
        {
            this.jsonMessageField = value;
        }
    }
    
    public string UserID
    {
        get
        {
            return this.userIDField;
        }
        set
        {
            this.userIDField = value;
        }
    } 
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class AlertMessage : AspenMessage
{

    private AlertType alertTypeField;

    private AlertActionType alertActionTypeField;

    private string usernameField;

    private AlertItem[] alertItemsField;

    public AlertType AlertType
    {
        get
        {
            return this.alertTypeField;
        }
        set
        {
            this.alertTypeField = value;
        }
    }

    public AlertActionType AlertActionType
    {
        get
        {
            return this.alertActionTypeField;
        }
        set
        {
            this.alertActionTypeField = value;
        }
    }

    public string Username
    {
        get
        {
            return this.usernameField;
        }
        set
        {
            this.usernameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("AlertItems")]
    public AlertItem[] AlertItems
    {
        get
        {
            return this.alertItemsField;
        }
        set
        {
            this.alertItemsField = value;
        }
    }
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class AlertItem
{

    private string alertIDField;

    private string usernameField;

    private string titleField;

    private string detailsField;

    private string appField;

    private string appArgumentsField;

    private string indicatorIconField;

    private bool isAcknowledgedField;

    private System.DateTime dateTimeField;

    public string AlertID
    {
        get
        {
            return this.alertIDField;
        }
        set
        {
            this.alertIDField = value;
        }
    }

    public string Username
    {
        get
        {
            return this.usernameField;
        }
        set
        {
            this.usernameField = value;
        }
    }

    public string Title
    {
        get
        {
            return this.titleField;
        }
        set
        {
            this.titleField = value;
        }
    }

    public string Details
    {
        get
        {
            return this.detailsField;
        }
        set
        {
            this.detailsField = value;
        }
    }

    public string App
    {
        get
        {
            return this.appField;
        }
        set
        {
            this.appField = value;
        }
    }

    public string AppArguments
    {
        get
        {
            return this.appArgumentsField;
        }
        set
        {
            this.appArgumentsField = value;
        }
    }

    public string IndicatorIcon
    {
        get
        {
            return this.indicatorIconField;
        }
        set
        {
            this.indicatorIconField = value;
        }
    }

    public bool IsAcknowledged
    {
        get
        {
            return this.isAcknowledgedField;
        }
        set
        {
            this.isAcknowledgedField = value;
        }
    }
    
    public System.DateTime DateTime
    {
        get
        {
            return this.dateTimeField;
        }
        set
        {
            this.dateTimeField = value;
        }
    }
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class SolrCheckModelAccessMessage : AspenMessage
{
    
    private string fileIdentifierField;
    
    private UserInformation[] userField;
    
    private string modelDeltaDataField;

    public string FileIdentifier
    {
        get
        {
            return this.fileIdentifierField;
        }
        set
        {
            this.fileIdentifierField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("User")]
    public UserInformation[] User
    {
        get
        {
            return this.userField;
        }
        set
        {
            this.userField = value;
        }
    }

    public string ModelDeltaData
    {
        get
        {
            return this.modelDeltaDataField;
        }
        set
        {
            this.modelDeltaDataField = value;
        }
    }
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class SolrCheckModelAccessResultMessage : AspenMessage
{
    
    private string fileIdentifierField;
    
    private UserInformation[] passedUsersField;
    
    private UserInformation[] failedUsersField;
    
    private string modelDeltaDataField;
    
    public string FileIdentifier
    {
        get
        {
            return this.fileIdentifierField;
        }
        set
        {
            this.fileIdentifierField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("PassedUsers")]
    public UserInformation[] PassedUsers
    {
        get
        {
            return this.passedUsersField;
        }
        set
        {
            this.passedUsersField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("FailedUsers")]
    public UserInformation[] FailedUsers
    {
        get
        {
            return this.failedUsersField;
        }
        set
        {
            this.failedUsersField = value;
        }
    }

    public string ModelDeltaData
    {
        get
        {
            return this.modelDeltaDataField;
        }
        set
        {
            this.modelDeltaDataField = value;
        }
    }
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class IngestionRequestMessage : AspenMessage
{
    
    private string identifierField;
    
    private string fileNameField;
    
    private UserInformation fileOwnerField;
    
    private byte[] fileContentField;
    
    private UserInformation[] sharedUsersField;
    
    private string[] aclInformationField;
    
    private string mailContentField;
    
    private System.DateTime lastModifiedField;
    
    private bool isDownloadableField;
    
    public string Identifier
    {
        get
        {
            return this.identifierField;
        }
        set
        {
            this.identifierField = value;
        }
    }

    public string FileName
    {
        get
        {
            return this.fileNameField;
        }
        set
        {
            this.fileNameField = value;
        }
    }

    public UserInformation FileOwner
    {
        get
        {
            return this.fileOwnerField;
        }
        set
        {
            this.fileOwnerField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
    public byte[] FileContent
    {
        get
        {
            return this.fileContentField;
        }
        set
        {
            this.fileContentField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("SharedUsers")]
    public UserInformation[] SharedUsers
    {
        get
        {
            return this.sharedUsersField;
        }
        set
        {
            this.sharedUsersField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("acl", IsNullable = false)]
    public string[] AclInformation
    {
        get
        {
            return this.aclInformationField;
        }
        set
        {
            this.aclInformationField = value;
        }
    }

    public string MailContent
    {
        get
        {
            return this.mailContentField;
        }
        set
        {
            this.mailContentField = value;
        }
    }
    
    public System.DateTime LastModified
    {
        get
        {
            return this.lastModifiedField;
        }
        set
        {
            this.lastModifiedField = value;
        }
    }

    public bool IsDownloadable
    {
        get
        {
            return this.isDownloadableField;
        }
        set
        {
            this.isDownloadableField = value;
        }
    }
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class DeleteFileMessage : AspenMessage
{
    
    private string fileIdentifierField;
    
    private string fileNameField;
    
    private string ownerField;
    
    public string FileIdentifier
    {
        get
        {
            return this.fileIdentifierField;
        }
        set
        {
            this.fileIdentifierField = value;
        }
    }

    public string FileName
	{
        get
        {
            return this.fileNameField;
        }
        set
        {
            this.fileNameField = value;
        }
    }

	public string Owner
	{
        get
        {
            return this.ownerField;
        }
        set
        {
            this.ownerField = value;
        }
    }
}
