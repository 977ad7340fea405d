/*
 * Abstract base for positioned fields. It adds XML-mapped ID, alignment and IsArray attributes to
 * the converter contract and requires each subclass to report its points, with a minimal flag that
 * subclasses interpret.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    public abstract class FieldBase : HtmlConverter
    {
        public abstract IEnumerable<Point> GetPoints(bool minimal);
        #region Properties
        [XmlAttribute("ID")]
        public string ID { get; set; }

        [XmlAttribute("Alignment")]
        public string Alignment { get; set; }

        [XmlAttribute("VerticalAlignment")]
        public string VerticalAlignment { get; set; }

        [XmlAttribute("IsArray")]
        public string IsArray { get; set; }
        #endregion
    }
}
