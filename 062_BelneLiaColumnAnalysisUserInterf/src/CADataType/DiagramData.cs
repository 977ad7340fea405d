/*
 * Carries diagram data for one column section: vapor and liquid unit strings and a list of
 * DiagramTray entries, which GetXmlDocument passes with the object to CADataHelper.SerializeToXml.
 * DiagramBase is an empty type with its own XML root name.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    [XmlRootAttribute("DiagramSectionData")]
    public class DiagramSectionData
    {
        public string VaporUnit { get; set; }

        public string LiquidUnit { get; set; }

        [XmlElement("Trays")]
        public List<DiagramTray> Trays
        {
            get
            {
                return _Trays;
            }
            set
            {
                _Trays = value;
            }
        }

        public XmlDocument GetXmlDocument()
        {
            return CADataHelper.SerializeToXml(this);
        }

        /// <summary>
        /// Starts as an empty list, so Trays is not null on a new object.
        /// </summary>
        private List<DiagramTray> _Trays = new List<DiagramTray>();
    }

    [XmlRootAttribute("DiagramBase")]
    public class DiagramBase
    {
    }
}
