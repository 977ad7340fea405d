/*
 * Holds one text line's box as strings taken from the X, Y, Length and Height XML attributes;
 * callers convert them to numbers.
 */
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    [XmlType("TextLine")]
    public class TextLine
    {
        [XmlAttribute("X")]
        public string X { get; set; }

        [XmlAttribute("Y")]
        public string Y { get; set; }

        [XmlAttribute("Length")]
        public string Length { get; set; }

        [XmlAttribute("Height")]
        public string Height { get; set; }
    }
}
