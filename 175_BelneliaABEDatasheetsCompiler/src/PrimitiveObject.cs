/*
 * Maps an XML element named "Object", not "PrimitiveObject", so deserialization matches on that
 * tag. It carries a bounding box, Name, Identifier, CoreItem and SymbolOrigin. It adds no HTML and
 * draws nothing in the PDF, so it contributes only its deserialized attributes.
 */
using System;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
  [XmlType("Object")]
  public class PrimitiveObject : HtmlConverter
  {
    [XmlAttribute("TLX")]
    public string TLX { get; set; }
    [XmlAttribute("TLY")]
    public string TLY { get; set; }
    [XmlAttribute("BRX")]
    public string BRX { get; set; }
    [XmlAttribute("BRY")]
    public string BRY { get; set; }
    [XmlAttribute("Name")]
    public string Name { get; set; }
    [XmlAttribute("Identifier")]
    public string Identifier { get; set; }
    [XmlAttribute("CoreItem")]
    public string CoreItem { get; set; }
    [XmlAttribute("SymbolOrigin")]
    public string SymbolOrigin { get; set; }

    public override string GetHtml(PageSetting maps)
    { return string.Empty; }

    public override void GetPDF(PDFPageSetting maps)
    { }
  }
}
