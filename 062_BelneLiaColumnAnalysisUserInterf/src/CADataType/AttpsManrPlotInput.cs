/*
 * XML-serializable holder for fixed-size integer and real parameter arrays plus tray geometry,
 * written under the root element AttpsrPlotInput.
 */
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    [XmlRoot(ElementName = "AttpsrPlotInput")]
    public class AttpsManrPlotInput
    {
        public int [] IntParameters = new int[35];

        public double[] RealParameters = new double[100];

        public AttpsrWrapper.TrayGeometryInputData TrayGeometryInputData { get; set; }
    }
}
