using System.Xml;
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{

    /// <summary>
    /// an object holds all serializable values of a column analysis
    /// </summary>
    public class CAPackingDefault
    {
        /// <summary>
        /// Holds a packing data object and a calculation mode, serialized together.
        /// </summary>
        [XmlElement("PackingData")]
        public CAPackingData PackingData
        {
            get;
            set;
        }

        /// <summary>
        /// get or set the calculation mode of column options
        /// </summary>
        public CalculationMode CalculationMode
        {
            get;
            set;
        }

        /// <summary>
        /// The document root is this type's name, since no XmlRoot is given.
        /// </summary>
        public XmlDocument GetXmlDocument()
        {
            return CADataHelper.SerializeToXml(this);
        }
    }
}
