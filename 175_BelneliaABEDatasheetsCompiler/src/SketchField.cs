/*
 * Describes a sketch field: a box given by its top-left (TLX, TLY) and bottom-right (BRX, BRY)
 * corners. In HTML it becomes an absolutely positioned, centered div sized from those corners. In
 * PDF, SketchDataParse parses every data record with a matching FieldId. The named picture is
 * drawn from DownloadFolder/ds<documentID>sketch<ID> into the box minus a bottom row of
 * FileNameRowHeight, and the content file name is written in that row. Errors are logged through
 * PDFCompiler.logger instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Bravilio.ixreRio.ABE.Extensions;
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;

namespace Belnelia.ABE.Datasheets.Compiler
{
    [XmlType("SketchField")]
    public class SketchField : Field
    {
        /// <summary>
        /// The value is read once when the type is initialized, so later changes to
        /// PDFCompiler.DownloadFolder are not seen here.
        /// </summary>
        private static string DownloadFolder = PDFCompiler.DownloadFolder;

        /// <summary>
        /// Height of the caption row; it is subtracted from the picture's bottom and also used as
        /// the caption text line's height.
        /// </summary>
        private static string FileNameRowHeight = "36";

        [XmlAttribute("TLX")]
        public string TLX { get; set; }

        [XmlAttribute("TLY")]
        public string TLY { get; set; }

        [XmlAttribute("BRX")]
        public string BRX { get; set; }

        [XmlAttribute("BRY")]
        public string BRY { get; set; }

        public override string GetHtml(PageSetting maps)
        {
            // Both corners are converted with the page padding before width and height are taken
            // as differences, so all four values share the same units.
            double tlx = Common.Unite(TLX, maps.PaddingX);
            double tly = Common.Unite(TLY, maps.PaddingY);
            double brx = Common.Unite(BRX, maps.PaddingX);
            double bry = Common.Unite(BRY, maps.PaddingY);
            double width = brx - tlx;
            double height = bry - tly;

            HtmlElement div = new HtmlElement(HtmlTag.Div, ID, BuildClass("sketch"));
            div.AddProp("Attribute", Attribute);
            div.AddProp("Node", this.Node);
            div.AddProp("Revision", this.Revision);
            div.AddStyle(Style.Left, Common.Round(tlx));
            div.AddStyle(Style.Top, Common.Round(tly));
            div.AddStyle(Style.Width, Common.Round(width));
            div.AddStyle(Style.Height, Common.Round(height));

            div.AddStyle(Style.Align, "center");
            div.AddStyle(Style.VerticalAlign, "middle");
            div.AddStyle(Style.Position, "absolute");
            return div.ToString();
        }

        public override void GetPDF(PDFPageSetting maps)
        {
            try
            {
                // Unlike string and real fields, null data draws nothing; each matching record is
                // drawn on its own.
                List<ShowSketchField> sketch = maps.Data?.SketchFields.FindAll(skt => skt.FieldId == this.ID);
                if (sketch != null)
                {
                    sketch.ForEach(f =>
                    {
                        DrawSketchField(maps, f);
                    });
                }
            }
            catch (Exception ex)
            {
                PDFCompiler.logger.Error("Cannot fully creat sketch field in PDF.", ex);
            }
        }

        private void DrawSketchField(PDFPageSetting maps, ShowSketchField field)
        {
            string value = field == null ? string.Empty : string.IsNullOrEmpty(field.Value) ? string.Empty : field.Value;
            SketchDataParse sketchExtension = new SketchDataParse();
            sketchExtension.InitialProperties();
            // An empty value returns after InitialProperties and before Parse, so nothing is
            // drawn.
            if (string.IsNullOrEmpty(value))
                return;
            sketchExtension.Parse(value);

            // The picture and the caption sit in separate try blocks, so a failed picture still
            // lets the file name be written.
            try
            {
                PDFDrawImage(maps, sketchExtension.PictureName);
            }
            catch (Exception ex)
            {
                PDFCompiler.logger.Error("Cannot draw image in sketch field.", ex);
            }

            try
            {
                PDFDrawFileMessage(maps, field, sketchExtension.FileName);
            }
            catch (Exception ex)
            {
                PDFCompiler.logger.Error("Cannot draw file name in sketch field.", ex);
            }
        }

        private void PDFDrawImage(PDFPageSetting maps, string name)
        {
            try
            {
                Bitmap image = new Bitmap();
                image.BRX = this.BRX;
                // The picture's bottom is raised by the caption row, so BRY "400" becomes "364". A
                // BRY that is not an integer makes Convert.ToInt32 throw, and the error is logged
                // below.
                image.BRY = (Convert.ToInt32(this.BRY) - Convert.ToInt32(FileNameRowHeight)).ToString();
                image.TLX = this.TLX;
                image.TLY = this.TLY;
                // An empty name passes an empty path on, and a name whose file is missing is
                // replaced by "Error.png".
                string picName = string.IsNullOrEmpty(name) ? string.Empty : Path.Combine(DownloadFolder, getSketchFolderName(maps), name);
                if (!string.IsNullOrEmpty(picName))
                {
                    if (!File.Exists(picName)) { picName = "Error.png"; }
                }
                image.DrawPDFImage(maps, picName);
            }
            catch (Exception ex)
            {
                PDFCompiler.logger.Error("Error when drawing image in pdf.", ex);
            }
        }

        private void PDFDrawFileMessage(PDFPageSetting maps, ShowSketchField field, string name)
        {
            try
            {
                // No file name means that no caption row is added.
                if (string.IsNullOrEmpty(name)) { return; }
                string state = field == null ? "256" : field.State;
                // Each call adds a text line below the picture, one row high and as wide as the
                // box; the line is kept only while this file name is drawn.
                var fileLine = new TextLine() { X = TLX, Y = BRY, Length = (Convert.ToInt32(BRX) - Convert.ToInt32(TLX)).ToString(), Height = FileNameRowHeight };
                this.TextLine.Add(fileLine);
                Dictionary<string, string> fileMessage = new Dictionary<string, string>();
                // The caption uses fixed font and alignment codes instead of record values; only
                // state comes from the record, and it is "256" when there is no record.
                fileMessage.Add("font", "23");
                fileMessage.Add("alignment", "2");
                fileMessage.Add("verticalAlignment", "1");
                fileMessage.Add("state", state);
                fileMessage.Add("value", "Content File : " + name);
                try
                {
                    PDFTextLine(maps, fileMessage);
                }
                finally
                {
                    this.TextLine.Remove(fileLine);
                }
            }
            catch (Exception ex)
            {
                PDFCompiler.logger.Error("Error when adding file name in pdf.", ex);
            }
        }

        private string getSketchFolderName(PDFPageSetting maps)
        {
            // For documentID 42 and ID "7", this gives "ds42sketch7".
            return string.Format("ds{0}sketch{1}", PDFCompiler.documentID, ID);
        }

        public override bool IsUnderRepeatArea(TopLeft tl, RightBottom rb)
        {
            int x = Common.ToInt(this.TLX);
            int y = Common.ToInt(this.TLY);
            // True when the top-left X lies within the area's horizontal span, inclusive, and the
            // top-left Y is strictly greater than its bottom. With Left 0, Right 500 and Bottom
            // 300, a field at (100, 350) qualifies and one at (100, 300) does not.
            return (x >= tl.Left && x <= rb.Right && y > rb.Bottom);
        }

        public override IEnumerable<Point> GetPoints(bool minimal)
        {
            // Only the top-left corner is reported, whatever the value of minimal.
            yield return new Point(Common.ToInt(this.TLX), Common.ToInt(this.TLY));
        }
    }
}
