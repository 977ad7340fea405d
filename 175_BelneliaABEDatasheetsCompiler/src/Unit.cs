/*
 * Describes a unit label on a datasheet page, deserialized from XML attributes. It outputs the
 * label either as nested HTML divs or as text with a dashed underline on a PDF page. Positions
 * come from the X and Y attributes offset by page padding, and the font comes from the page
 * settings. The text drawn on the PDF is the matching unit value from the page data, aligned left,
 * right or centred on X.
 */
using System;
using System.Linq;
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
using PDFjet.NET;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    [XmlType("Unit")]
    public class Unit : HtmlConverter
    {
        [XmlAttribute("QuantityType")]
        public string QuantityType { get; set; }

        [XmlAttribute("ID")]
        public string ID { get; set; }

        [XmlAttribute("Font")]
        public string Font { get; set; }

        [XmlAttribute("VerticalAlignment")]
        public string VerticalAlignment { get; set; }

        [XmlAttribute("X")]
        public string X { get; set; }

        [XmlAttribute("Y")]
        public string Y { get; set; }

        [XmlAttribute("Alignment")]
        public string Alignment { get; set; }

        /// <summary>
        /// Returns key plus lower-cased value plus end, or an empty string when the value is null
        /// or empty.
        /// </summary>
        private string GetProp(string key, string val, string end = "")
        {
            return string.IsNullOrEmpty(val) ? string.Empty : key + val.ToLowerInvariant() + end;
        }

        /// <summary>
        /// Set to 2 only in GetHtml, so GetPDF on an instance that never produced HTML uses 0.
        /// </summary>
        private int unitBorderSize;
        private int xAdjustment;

        public override string GetHtml(PageSetting maps)
        {
            unitBorderSize = 2;
            double x = Common.Unite(X, maps.PaddingX), y = Common.Unite(Y, maps.PaddingY);
            Font f = maps.GetFont(Font);
            int fontSize = f.FontSize;
            string dropdown = f.GetClsName("dropdown");
            HtmlElement div1 = new HtmlElement("div", string.Empty, dropdown);
            HtmlElement div2 = new HtmlElement("div");
            div2.AddProp("class", "unit");
            div2.AddProp("quantity-type", QuantityType);
            div2.AddProp("unit-id", ID);
            div2.AddStyle("text-align", Common.Lower(Alignment));
            div2.AddStyle("vertical-align", Common.ToHtmlVerticalAlignment(VerticalAlignment));
            div2.AddStyle("left", Common.Round(x));
            // Top is y minus the font size plus the border size; for example, y of 100 and font
            // size 12 give 90, which places the box above the baseline.
            div2.AddStyle("top", Common.Round(y - fontSize + unitBorderSize));

            div1.Add(div2);
            return div1.ToString();
        }

        private int yAdjustment = -2;
        private int yLineAdjustment = 2;

        public override void GetPDF(PDFPageSetting maps)
        {
            if (maps != null)
            {
                try
                {
                    // PDF coordinates are multiplied by the PDF scale factor, and y is moved 2
                    // lower before the later adjustments.
                    double x = Common.Unite(X, maps.PaddingX, Common.PDFScale), y = Common.Unite(Y, maps.PaddingY, Common.PDFScale) + 2;
                    Font f = maps.GetFont(Font);
                    if (f == null) return;
                    // A Bold value of "0" selects the regular face and any other value selects
                    // bold; Italic is read the same way.
                    PDFjet.NET.Font textFont = new PDFjet.NET.Font(maps.PDFFile, (f.Bold == "0") ? maps.fontTypeface : maps.fontBold);
                    textFont.SetSize(Common.Unite(f.FontSize * Common.PDFScale * 1));
                    textFont.SetItalic(f.Italic == "0"? false : true);
                    // Looks up the unit value by unit ID. With no match the lookup yields null,
                    // the member access throws, and the catch skips the unit.
                    string txt = maps.Data != null ? maps.Data.Units.FirstOrDefault(r => r.UnitId == ID).Value : String.Empty; //override value

                    PDFjet.NET.TextLine t = new PDFjet.NET.TextLine(textFont, txt);   
                    double txtWidth = t.GetWidth();



                    // For Right, X marks the text's right edge; for Center, it marks the middle.
                    // For example, x of 200 and width 40 give 160 or 180.
                    x = Alignment == "Right" ? x - txtWidth : x;
                    x = Alignment == "Center" ? x - txtWidth / 2 : x;

                    x -= xAdjustment;

                    //PDFの文字の縦Pos調整
                    y += yAdjustment;

                    // The text is placed unitBorderSize above the adjusted y.
                    t.SetPosition(x, y - unitBorderSize);
                    t.PlaceIn(maps.PDFContainer, 0, 0);
                    t.DrawOn(maps.PDFPage);                    

                    // The underline lies 2 below the text position and spans the text width,
                    // coloured with the FieldColour option. The page line pattern is set to the
                    // same dash.
                    y += yLineAdjustment;

                    PDFjet.NET.Line l = new PDFjet.NET.Line();
                    l.SetStartPoint(x, y);
                    l.SetEndPoint(x + txtWidth, y);
                    l.SetPattern("[2] 0");
                    maps.PDFPage.SetLinePattern("[2] 0");
                    l.SetColor(maps.PDFOptions.color[OptionsKey.FieldColour.ToString()]);
                    l.PlaceIn(maps.PDFContainer, 0, 0);
                    l.DrawOn(maps.PDFPage);

                }
                catch (Exception exp)
                {

                }
            }
        }

    }
}
