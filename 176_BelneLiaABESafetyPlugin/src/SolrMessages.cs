// The messages of the message schema that AspenMessage includes and this plug-in only names (it reads or sends none of their fields).

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class GetUserProfileByAccountResult : AspenMessage
{
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class GetUserProfileByAccount : AspenMessage
{
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class ValidateUserResultMessage : AspenMessage
{
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class ValidateUserMessage : AspenMessage
{
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class RequestAccessResultMessage : AspenMessage
{
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class RequestAccessMessage : AspenMessage
{
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class SearchResultMessage : AspenMessage
{
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class SearchRequestMessage : AspenMessage
{
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class GetSharedDataResultsMessage : AspenMessage
{
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class GetSharedDataMessage : AspenMessage
{
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/messages")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/messages", IsNullable = false)]
public class FileStatusRequestMessage : AspenMessage
{
}
