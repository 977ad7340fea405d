using System;
using System.IO;
using System.Xml.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Configuration
{
    /// <summary>How a port of an application exchanges messages with the framework.</summary>
    public enum PortType
    {
        Publish,
        Subscribe,
        Request,
        InboundRequest
    }

    /// <summary>
    /// An application (adapter) as its configuration file in the ApplicationAccess folder holds it:
    /// identity, edit rights and its ports.
    /// </summary>
    [Serializable]
    [XmlRoot("Application", Namespace = ConfigurationUtilties.XmlNamespace)]
    public class ApplicationType
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(ApplicationType));

        public ApplicationType()
        {
        }

        public ApplicationType(string name, string source, string description, string type, string version, ApplicationPortDefinition[] ports)
        {
            Name = name;
            Source = source;
            Description = description;
            Type = type;
            Version = version;
            Ports = ports;
        }

        [XmlAttribute] public string Name { get; set; }
        [XmlAttribute] public string Source { get; set; }
        [XmlAttribute] public string Description { get; set; }
        [XmlAttribute] public string Type { get; set; }
        [XmlAttribute] public string Version { get; set; }
        [XmlAttribute] public bool Editable { get; set; }
        [XmlAttribute] public bool AllowEdit { get; set; }

        [XmlElement("Port")]
        public ApplicationPortDefinition[] Ports { get; set; }

        public static void Serialize(ApplicationType application, Stream stream)
        {
            serializer.Serialize(stream, application);
        }

        public static ApplicationType Deserialize(Stream stream)
        {
            return (ApplicationType)serializer.Deserialize(stream);
        }
    }

    /// <summary>
    /// A port of an application: its topics (';'-separated), content type and, by port type, its
    /// guaranteed delivery (subscribe) or request timeout (request).
    /// </summary>
    [Serializable]
    public class ApplicationPortDefinition
    {
        public ApplicationPortDefinition()
        {
        }

        public ApplicationPortDefinition(string name, string description, string contentType, string topic, PortType type)
        {
            Name = name;
            Description = description;
            ContentType = contentType;
            Topic = topic;
            Type = type;
        }

        /// <summary>A request port with its timeout.</summary>
        public ApplicationPortDefinition(string name, string description, string contentType, string topic, int requestTimeout)
            : this(name, description, contentType, topic, PortType.Request)
        {
            RequestTimeout = requestTimeout;
        }

        /// <summary>A subscribe port, guaranteed (certified) or not.</summary>
        public ApplicationPortDefinition(string name, string description, string contentType, string topic, bool subscribeGuarantee)
            : this(name, description, contentType, topic, PortType.Subscribe)
        {
            SubscribeGuarantee = subscribeGuarantee;
        }

        [XmlAttribute] public string Name { get; set; }
        [XmlAttribute] public string Description { get; set; }
        [XmlAttribute] public PortType Type { get; set; }
        [XmlAttribute] public string ContentType { get; set; }
        [XmlAttribute] public string Topic { get; set; }
        [XmlAttribute] public int RequestTimeout { get; set; }
        [XmlAttribute] public bool SubscribeGuarantee { get; set; }
    }
}
