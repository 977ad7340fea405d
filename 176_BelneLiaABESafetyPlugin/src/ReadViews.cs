/*
 * Describes a read view as a name, an OID and a list of Attribute elements. Each attribute holds
 * its name, type, value and units as child elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BelneLia.ABE.SafetyPlugin
{
    public class ReadView
    {
        [XmlElement("Attribute")]
        public List<Attribute> Attribute { get; set; } = new List<Attribute>();
        /// <summary>
        /// OID stays 0 when the XML has no OID element.
        /// </summary>
        public int OID { get; set; } = 0;
        public string Name { get; set; }
    }

    public class Attribute
    {
        public string Name { get; set; }

        public string Type { get; set; }
        
        public string Value { get; set; }

        public string Units { get; set; }
    }
}
