using System.IO;
using System.Xml.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Configuration
{
    /// <summary>
    /// Reads a configuration object into its serialized form and writes serialized configuration
    /// back into an object; builds the typed properties the console shows.
    /// </summary>
    public static class ConfigurationUtilties
    {
        public const string XmlNamespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Configuration";

        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(ConfigurationServiceInformation));

        /// <summary>Serializes the configuration (null stays null).</summary>
        public static byte[] ReadConfigurationObject(ConfigurationServiceInformation config)
        {
            if (config == null) return null;
            using (MemoryStream stream = new MemoryStream())
            {
                Serializer.Serialize(stream, config);
                return stream.ToArray();
            }
        }

        /// <summary>Builds the configuration object from its serialized form (null or empty gives null).</summary>
        public static ConfigurationServiceInformation WriteConfigurationObject(byte[] data)
        {
            if (data == null || data.Length == 0) return null;
            using (MemoryStream stream = new MemoryStream(data))
            {
                return (ConfigurationServiceInformation)Serializer.Deserialize(stream);
            }
        }

        private static readonly XmlSerializer NodeSerializer = new XmlSerializer(typeof(NodeInformation));

        /// <summary>A deep copy of the node and its children.</summary>
        public static NodeInformation CopyNode(NodeInformation node)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                NodeSerializer.Serialize(stream, node);
                stream.Position = 0;
                return (NodeInformation)NodeSerializer.Deserialize(stream);
            }
        }

        public static StringProperty CreateStringProperty(string name, string displayName, string value, int index, bool required, bool isReadonly)
        {
            return new StringProperty { name = name, displayName = displayName, Value = value, index = index, indexSpecified = true, required = required, @readonly = isReadonly };
        }

        public static BooleanProperty CreateBooleanProperty(string name, string displayName, bool value)
        {
            return new BooleanProperty { name = name, displayName = displayName, Value = value };
        }

        public static NumericProperty CreateNumericProperty(string name, string displayName, int value)
        {
            return new NumericProperty { name = name, displayName = displayName, Value = value };
        }

        public static TopicProperty CreateTopicProperty(string name, string displayName, string contentType, DataFlowType dataFlow, string value)
        {
            return new TopicProperty { name = name, displayName = displayName, content = contentType, dataflow = dataFlow.ToString(), Value = value };
        }

        public static Action CreateActionProperty(string name, string displayName)
        {
            return new Action { name = name, displayName = displayName };
        }
    }
}
