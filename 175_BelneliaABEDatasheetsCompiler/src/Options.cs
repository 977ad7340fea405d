using System.Collections.Generic;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// Options
    /// </summary>
    [XmlType("Options")]
    public class Options
    {
        /// <summary>
        /// Forced attribute
        /// </summary>
        [XmlAttribute("Forced")]
        public string Forced { get; set; }

        /// <summary>
        /// Option elements
        /// </summary>
        [XmlElement("Option")]
        public List<string> Option { get; set; }
    }

}
