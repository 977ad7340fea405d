/*
 * Carries the attributes of an XML "Port" element: a bounding box, PortName, Connector and Side.
 * It produces no output, because GetHtml returns an empty string and GetPDF draws nothing, and the
 * methods shown here do not read the attributes.
 */
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
  [XmlType("Port")]
  public class Port : HtmlConverter
  {
    [XmlAttribute("TLX")]
    public string TLX { get; set; }
    [XmlAttribute("TLY")]
    public string TLY { get; set; }
    [XmlAttribute("BRX")]
    public string BRX { get; set; }
    [XmlAttribute("BRY")]
    public string BRY { get; set; }
    [XmlAttribute("PortName")]
    public string PortName { get; set; }
    [XmlAttribute("Connector")]
    public string Connector { get; set; }
    [XmlAttribute("Side")]
    public string Side { get; set; }
    
    public override string GetHtml(PageSetting maps)
    { return string.Empty; }

    public override void GetPDF(PDFPageSetting maps)
    { }
  }
}
