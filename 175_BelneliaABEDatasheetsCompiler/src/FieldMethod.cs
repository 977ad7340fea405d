using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// Field method
    /// </summary>
    [XmlType("FieldMethod")]
    public class FieldMethod
    {
        /// <summary>
        /// Name attribute
        /// </summary>
        [XmlAttribute("Name")]
        public string Name { get; set; }

        /// <summary>
        /// Forced attribute
        /// </summary>
        [XmlAttribute("Forced")]
        public string Forced { get; set; }
    }

}
