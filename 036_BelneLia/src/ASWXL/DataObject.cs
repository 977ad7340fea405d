namespace BelneLia.ASWXL
{
    /// <summary>
    /// Feature lists are deserialized from an AccessFeatureMap root element in this namespace; each
    /// child named Feature becomes one AccessFeature.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("AccessFeatureMap", Namespace="http://www.simvendor.example", IsNullable=false)]
    public class AccessFeatureList
    {
        [System.Xml.Serialization.XmlArrayItem("Feature", typeof(AccessFeature))]
        public System.Collections.ArrayList Features = new System.Collections.ArrayList();
    }

    //Class to contian and model the structure of the Group Access Security Features Tag
    public class AccessFeature
    {
        [System.Xml.Serialization.XmlAttribute()]
        public string Name;

        /// <summary>
        /// Read from an XML attribute, so the attribute text must match a GroupAccess member name
        /// or deserialization fails.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public GroupAccess GroupAccess;

        [System.Xml.Serialization.XmlAttribute()]
        public string Description;

        [System.Xml.Serialization.XmlAttribute()]
        public string Category;

        /// <summary>
        /// localized description is read from ResourceFiles
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string Prompt;
    }
}
