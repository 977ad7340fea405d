/*
 * Carries the attributes of an XML "Package" element: a bounding box, FileName and
 * SourceClassView. It adds nothing to either output, since GetHtml returns an empty string and
 * GetPDF draws nothing, so the attributes serve only as deserialized data.
 */
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
  [XmlType("Package")]
  public class Package : HtmlConverter
  {
    [XmlAttribute("TLX")]
    public string TLX { get; set; }
    [XmlAttribute("TLY")]
    public string TLY { get; set; }
    [XmlAttribute("BRX")]
    public string BRX { get; set; }
    [XmlAttribute("BRY")]
    public string BRY { get; set; }
    [XmlAttribute("FileName")]
    public string FileName { get; set; }
    [XmlAttribute("SourceClassView")]
    public string SourceClassView { get; set; }

    public override string GetHtml(PageSetting maps)
    { return string.Empty; }

    public override void GetPDF(PDFPageSetting maps)
    { }
  }
}
