/*
 * Places a revision value at its X and Y position in a named font, producing either an absolutely
 * positioned HTML span or text lines on the PDF page. Fonts come from the settings, where
 * Page.GetCss registered them. In PDF, each matching data revision is drawn shifted by its index
 * times the repeat area's width or height, depending on the repeat direction. GetFieldArea gives a
 * fixed-size box above the anchor point, which Page uses when building the repeat area.
 */
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    [XmlType("Revision")]
    public class Revision : FieldBase
    {
        /// <summary>
        /// These give the box used by GetFieldArea: 70 wide and 45 high, ending at the anchor Y.
        /// </summary>
        private int defaultHeigth = 45;
        private int defaultLength = 70;

        private int xAdjustment;

        [XmlAttribute("Font")]
        public string Font { get; set; }

        [XmlAttribute("X")]
        public string X { get; set; }

        [XmlAttribute("Y")]
        public string Y { get; set; }

        public override string GetHtml(PageSetting maps)
        {
            Font font = maps.GetFont(this.Font);
            double offsetX = Common.Unite(this.X, maps.PaddingX);
            double offsetY = Common.Unite(this.Y, maps.PaddingY);
            // The span's top is the Y offset minus the font size, e.g. 300 and 12 give 288.
            int fontsizeY = font.FontSize;

            string cls = font.GetClsName("rev");

           
            // Array revisions get the repeated class plus array and index "0" attributes, and are
            // wrapped in a repeat-container div.
            if (Common.IsTure(this.IsArray))
            {
                cls += " " + Common.Repeated;
            }
            var span = new HtmlElement("span", cls: cls);

            // For dump post-rendering
            span.AddProp("rev-id", this.ID);

            // for array display
            if (Common.IsTure(this.IsArray))
            {
                span.AddProp("array", this.IsArray);
                span.AddProp("index", "0");
            }

            span.AddStyle("left", offsetX);
            span.AddStyle("top", offsetY - fontsizeY);

            // for array revison, add a parent container
            if (Common.IsTure(this.IsArray))
            {
                var repeatDiv = new HtmlElement("div", cls: Common.RepeatContainer);
                repeatDiv.Add(span);
                return repeatDiv.ToString();
            }
            else
            {
                return span.ToString();
            }

            
        }

        public override void GetPDF(PDFPageSetting maps)
        {
            // Any exception is caught and ignored, so a failing revision is left off without
            // stopping the rest of the page.
            try
            {
                Font font = maps.GetFont(this.Font);
                if (font == null)
                {
                    return;
                }
                // The face is bold unless Bold is "0" and italic unless Italic is "0", and the
                // size is the font size times Common.PDFScale.
                PDFjet.NET.Font textFont = new PDFjet.NET.Font(maps.PDFFile, font.Bold == "0" ? maps.fontTypeface : maps.fontBold);
                textFont.SetSize(Common.Unite((double)font.FontSize * Common.PDFScale));
                textFont.SetItalic((font.Italic == "0" ? 0 : 1) == 1);

                // With no data the revision is drawn once with empty text. With data it is drawn
                // once per data revision having this ID, and not at all when none match, since
                // FindAll returns an empty list rather than null.
                List<ShowRevision> rev = maps.Data == null ? null : maps.Data.Revisions.FindAll(r => r.RevisionId == this.ID);
                if (rev != null)
                {
                    rev.ForEach(f =>
                    {
                        this.DrawRevision(maps, textFont, f);
                    });
                }
                else
                {
                    this.DrawRevision(maps, textFont, null);
                }
            }
            catch (Exception)
            {
            }
        }

        private void DrawRevision(PDFPageSetting maps, PDFjet.NET.Font font, ShowRevision field)
        {
            string strValue = field == null ? string.Empty : field.Value;
            string index = field == null ? string.Empty : field.Index;
            PDFjet.NET.TextLine text = new PDFjet.NET.TextLine(font, strValue);

            // Index-based shifts move a repeated revision into its copy of the repeat area; at
            // most one of them is non-zero, depending on the direction.
            int sftX = GetFieldOffsetX(index, maps);

            int sftY = GetFieldOffsetY(index, maps);

            int x = Common.ToInt(this.X) + sftX;
            double fx = Common.Unite(x.ToString(), maps.PaddingX, Common.PDFScale);
            double fy = Common.Unite((Common.ToInt(this.Y) + sftY).ToString(), maps.PaddingY, Common.PDFScale);

            text.SetPosition(fx - this.xAdjustment, fy);
            text.PlaceIn(maps.PDFContainer, 0, 0);
            text.DrawOn(maps.PDFPage);
        }

        /// <summary>
        /// Horizontal repetition shifts by the repeat area width times (index − StartIndex), e.g.
        /// width 200, index 3 and StartIndex 1 give 400. No index or no area gives 0.
        /// </summary>
        private int GetFieldOffsetX(string index, PDFPageSetting maps)
        {
            int ret = 0;
            if (maps.PDFRepeatDirection == RepeatAreaDirection.Horizontal
                && !string.IsNullOrEmpty(index))
            {
                int shift = (maps.PDFRepeatArea == null) ? 0 : (maps.PDFRepeatArea.RightBottom.Right - maps.PDFRepeatArea.TopLeft.Left);
                int curIndex = Common.ToInt(index);
                ret = shift * (curIndex - maps.StartIndex);
            }
            return ret;
        }

        /// <summary>
        /// Vertical repetition shifts by the repeat area height times (index − StartIndex), e.g.
        /// height 50, index 2 and StartIndex 0 give 100, returned as 98. The 2 is subtracted every
        /// time, even when there is no shift.
        /// </summary>
        private int GetFieldOffsetY(string index, PDFPageSetting maps)
        {
            int ret = 0;
            if (maps.PDFRepeatDirection == RepeatAreaDirection.Vertical
                && !string.IsNullOrEmpty(index))
            {
                int curIndex = Common.ToInt(index);
                int shift = (maps.PDFRepeatArea == null) ? 0 : (maps.PDFRepeatArea.RightBottom.Bottom - maps.PDFRepeatArea.TopLeft.Top);
                ret = shift * (curIndex - maps.StartIndex);
            }
            return ret - 2;
        }

        /// <summary>
        /// Gives the box from Y−45 to Y and from X to X+70, e.g. X 100 and Y 300 give left 100, top
        /// 255, right 170, bottom 300. The 10000 and 0 start values only matter when coordinates
        /// fall outside that range.
        /// </summary>
        internal FieldArea GetFieldArea()
        {
            FieldArea ret = new FieldArea();
            int top = 10000;
            int bottom = 0;
            int left = 10000;
            int right = 0;
            int ttop = Common.ToInt(this.Y) - this.defaultHeigth;
            int tbottom = Common.ToInt(this.Y);
            int tleft = Common.ToInt(this.X);
            int tright = Common.ToInt(this.X) + this.defaultLength;
            top = (top < ttop) ? top : ttop;
            bottom = (bottom > tbottom) ? bottom : tbottom;
            left = (left < tleft) ? left : tleft;
            right = (right > tright) ? right : tright;
            ret.RightBottom = new RightBottom(right, bottom);
            ret.TopLeft = new TopLeft(left, top);
            return ret;
        }
        /// <summary>
        /// Yields only the anchor point, whatever the value of minimal.
        /// </summary>
        public override IEnumerable<Point> GetPoints(bool minimal)
        {
            yield return new Point(Common.ToInt(this.X), Common.ToInt(this.Y));
            yield break;
        }
    }
}
