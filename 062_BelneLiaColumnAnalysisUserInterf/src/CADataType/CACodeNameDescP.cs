using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{


    /// <summary>
    /// Code name Desp structure
    /// </summary>
    [XmlRoot(ElementName = "CACodeNameDescP")]
    public class CACodeNameDescP
    {
        /// <summary>
        /// store code
        /// </summary>
        [XmlElement("Code")]
        public int Code { get; set; }
        /// <summary>
        /// store name
        /// </summary>
        [XmlElement("Name")]
        public string Name { get; set; }

        /// <summary>
        /// store description
        /// </summary>
        [XmlElement("Desc")]
        public string Desc { get; set; }

        /// <summary>
        /// With no public parameterless constructor, XmlSerializer cannot build this type, despite
        /// its XML attributes.
        /// </summary>
        internal CACodeNameDescP(int theCode, string theName, string theDesc)
        {
            Code = theCode;
            Name = theName;
            Desc = theDesc;
        }

        /// <summary>
        /// Empty static constructor; it adds no initialization.
        /// </summary>
        static CACodeNameDescP()
        {
        }
    }
}
