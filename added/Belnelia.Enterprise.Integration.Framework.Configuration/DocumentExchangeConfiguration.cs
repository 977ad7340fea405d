using System;
using System.Xml.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Configuration
{
    /// <summary>
    /// The framework service's own settings: its web address, the multicast group it announces
    /// itself on, and the WCF limits and timeouts (seconds) of its endpoint.
    /// </summary>
    [Serializable]
    [XmlRoot("DocumentExchange", Namespace = ConfigurationUtilties.XmlNamespace)]
    public class DocumentExchangeConfiguration
    {
        public string WebAddress;
        public string MulticastAddress;
        public int MulticastPort;
        public int MulticastInterval;
        public int MaxMessageSize;
        public int MaxConnections;
        public int OpenTimeout;
        public int CloseTimeout;
        public int ReceiveTimeout;
        public int SendTimeout;
    }

    /// <summary>A framework node (machine) this framework instance works with.</summary>
    [Serializable]
    public class EnabledEifNode
    {
        [XmlAttribute] public string Name;
    }

    /// <summary>The framework nodes this instance supports; an empty list supports every node.</summary>
    [Serializable]
    [XmlRoot("EnabledEifNodes", Namespace = ConfigurationUtilties.XmlNamespace)]
    public class EnabledEifNodeList
    {
        [XmlElement("Node")] public EnabledEifNode[] NodeList = new EnabledEifNode[0];

        public bool IsSupportedEifNode(string nodeName)
        {
            if (NodeList == null || NodeList.Length == 0) return true;
            foreach (EnabledEifNode node in NodeList)
            {
                if (string.Equals(node.Name, nodeName, StringComparison.InvariantCultureIgnoreCase)) return true;
            }
            return false;
        }
    }

    /// <summary>Turns a port type name from the administration messages into its PortType (case ignored).</summary>
    public static class PortTypeTranslator
    {
        public static PortType ConvertToType(string type)
        {
            return (PortType)Enum.Parse(typeof(PortType), type, true);
        }
    }

    /// <summary>A port as its configuration tab describes it.</summary>
    public abstract class PortInformationBase
    {
        protected PortInformationBase(string name, string description, string topic, bool enabled)
        {
            Name = name;
            Description = description;
            Topic = topic;
            Enabled = enabled;
        }

        public string Name { get; private set; }
        public string Description { get; private set; }
        public string Topic { get; private set; }
        public bool Enabled { get; private set; }
    }

    public class PublishInformation : PortInformationBase
    {
        public PublishInformation(string name, string description, string topic, bool enabled, bool test)
            : base(name, description, topic, enabled)
        {
            Test = test;
        }

        public bool Test { get; private set; }
    }

    public class SubscribeInformation : PortInformationBase
    {
        public SubscribeInformation(string name, string description, string topic, bool enabled, bool summary, bool guarantee)
            : base(name, description, topic, enabled)
        {
            Summary = summary;
            Guarantee = guarantee;
        }

        public bool Summary { get; private set; }
        public bool Guarantee { get; private set; }
    }

    public class RequestInformation : PortInformationBase
    {
        public RequestInformation(string name, string description, string topic, bool enabled, bool summary, int timeout)
            : base(name, description, topic, enabled)
        {
            Summary = summary;
            Timeout = timeout;
        }

        public bool Summary { get; private set; }
        public int Timeout { get; private set; }
    }

    public class ResponseInformation : PortInformationBase
    {
        public ResponseInformation(string name, string description, string topic, bool enabled, bool summary)
            : base(name, description, topic, enabled)
        {
            Summary = summary;
        }

        public bool Summary { get; private set; }
    }
}
