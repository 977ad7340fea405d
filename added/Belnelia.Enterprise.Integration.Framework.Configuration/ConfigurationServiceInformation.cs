using System;
using System.Xml.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Configuration
{
    /// <summary>
    /// Configuration of one framework service or adapter, as the administration console reads and
    /// sets it: general properties and a tree of nodes with tabs of typed properties.
    /// </summary>
    [Serializable]
    [XmlRoot("ConfigurationServiceInformation", Namespace = ConfigurationUtilties.XmlNamespace)]
    public class ConfigurationServiceInformation
    {
        public StringProperty Name;
        public StringProperty Description;
        public StringProperty Type;
        public string Version;
        public bool IsControllable;
        public NodeInformation CustomConfiguration;
    }

    [Serializable]
    public class NodeInformation
    {
        public string Name;
        [XmlElement("TabInfo")] public TabInformation[] TabInfo;
        [XmlElement("Children")] public NodeInformation[] Children;
    }

    [Serializable]
    public class TabInformation
    {
        public string Name;
        [XmlElement("Strings")] public StringProperty[] Strings;
        [XmlElement("Booleans")] public BooleanProperty[] Booleans;
        [XmlElement("Numerics")] public NumericProperty[] Numerics;
        [XmlElement("Topics")] public TopicProperty[] Topics;
        [XmlElement("Actions")] public Action[] Actions;
        [XmlElement("Tables")] public Table[] Tables;
    }

    /// <summary>A grid shown on a tab; each row lists its cell texts.</summary>
    [Serializable]
    public class Table
    {
        [XmlAttribute] public string name;
        [XmlElement("Rows")] public Row[] Rows;
    }

    [Serializable]
    public class Row
    {
        [XmlElement("Element")] public string[] Elements;
    }

    /// <summary>Shared attributes of a displayed property: its key, label, order and edit state.</summary>
    [Serializable]
    public abstract class PropertyBase
    {
        [XmlAttribute] public string name;
        [XmlAttribute] public string displayName;
        [XmlAttribute] public int index;
        [XmlIgnore] public bool indexSpecified;
        [XmlAttribute] public bool @readonly;
        [XmlAttribute] public bool required;
    }

    [Serializable]
    public class StringProperty : PropertyBase
    {
        [XmlText] public string Value;
    }

    [Serializable]
    public class BooleanProperty : PropertyBase
    {
        [XmlAttribute("value")] public bool Value;
    }

    [Serializable]
    public class NumericProperty : PropertyBase
    {
        [XmlAttribute("value")] public int Value;
    }

    public enum DataFlowType
    {
        Inbound,
        Outbound,
        InboundRequest,
        OutboundRequest
    }

    [Serializable]
    public class TopicProperty : PropertyBase
    {
        [XmlAttribute] public string content;
        [XmlAttribute] public string dataflow;
        [XmlText] public string Value;
    }

    /// <summary>A command the console offers on a tab (Lock, AddPort, Remove...).</summary>
    [Serializable]
    public class Action : PropertyBase
    {
        /// <summary>Text of the button; the console shows displayName when empty.</summary>
        [XmlAttribute] public string display;
        /// <summary>Set when the console has asked for the action.</summary>
        [XmlAttribute] public bool Value;
    }
}
