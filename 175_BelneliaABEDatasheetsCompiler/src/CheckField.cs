using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// Check field
    /// </summary>
    [XmlType("CheckField")]
    public class CheckField : Field
    {
        /// <summary>
        /// Shape name attribute
        /// Circle, Pipe, Triangle
        /// </summary>
        [XmlAttribute("ShapeName")]
        public string ShapeName { get; set; }

        /// <summary>
        /// SelectionMode attribute
        /// </summary>
        [XmlAttribute("SelectionMode")]
        public string SelectionMode { get; set; }

        /// <summary>
        /// Top left X value
        /// </summary>
        [XmlAttribute("TLX")]
        public string TLX { get; set; }

        /// <summary>
        /// Top left Y value
        /// </summary>
        [XmlAttribute("TLY")]
        public string TLY { get; set; }

        /// <summary>
        /// Bottom right X value
        /// </summary>
        [XmlAttribute("BRX")]
        public string BRX { get; set; }

        /// <summary>
        /// Bottom right Y value
        /// </summary>
        [XmlAttribute("BRY")]
        public string BRY { get; set; }

        /// <summary>
        /// Weight
        /// </summary>
        [XmlAttribute("Weight")]
        public string Weight { get; set; }


        /// <summary>
        /// Get Html content
        /// </summary>
        /// <param name="maps"></param>
        /// <returns></returns>
        public override string GetHtml(PageSetting maps)
        {
            // Position comes from the top-left corner plus page padding; the size is derived from
            // the corner difference.
            double left = Common.Unite(this.TLX, maps.PaddingX);
            double top = Common.Unite(this.TLY, maps.PaddingY);

            // Check boxes carry the "bool" class, so the page script can handle them like boolean
            // fields.
            string output = string.Format(@"<div id=""{0}"" selectionMode=""{1}"" class=""ckb {2} {3}"" style=""left:{4}px; top:{5}px;"" class=""bool"" Attribute=""{6}"" Node=""{7}"" Revision=""{8}"">" + Environment.NewLine,
                  ID, this.SelectionMode, BuildClass(this.ClassName), this.ShapeName, Common.Round(left), Common.Round(top), Attribute, this.Node, this.Revision);
            output += this.BuildShape(GetWidth(), GetHeight(), this.ShapeName, this.ClassName, "checkbox", this.SelectionMode, string.Empty, 1) + "</div>";
            return output;
        }

        /// <summary>
        /// Get width
        /// </summary>
        /// <returns></returns>
        public double GetWidth()
        {
            // Width is BRX - TLX, rounded, e.g. TLX 10 and BRX 22 give 12.
            return Common.Round(Common.ToDouble(this.BRX) - Common.ToDouble(this.TLX));
        }
        /// <summary>
        /// Get height
        /// </summary>
        /// <returns></returns>
        public double GetHeight()
        {
            return Common.Round(Common.ToDouble(this.BRY) - Common.ToDouble(this.TLY));
        }

        /// <summary>
        /// Get PDF content
        /// </summary>
        /// <param name="maps"></param>
        public override void GetPDF(PDFPageSetting maps)
        {
            // FirstOrDefault returns null when no data entry matches this ID; the box is then
            // drawn unchecked.
            string value = maps.Data == null ? string.Empty : (maps.Data.CheckFields.FirstOrDefault(ck => ck.FieldId == this.ID)?.Value ?? string.Empty);
            // The box is drawn checked only for the exact string "1".
            BuildPDFShape(maps, this.TLX, this.TLY, this.BRX, this.BRY, this.ShapeName, this.SelectionMode, value.Equals("1"), 1);
        }

        /// <summary>
        /// Only the top-left corner is tested: inside the repeat area's horizontal span and
        /// strictly below its bottom.
        /// </summary>
        public override bool IsUnderRepeatArea(TopLeft tl, RightBottom rb)
        {
            int tlX = Common.ToInt(TLX);
            int tlY = Common.ToInt(TLY);
            return tlX >= tl.Left && tlX <= rb.Right && tlY > rb.Bottom;
        }

        /// <summary>
        /// One corner stands for the whole box when the layout collects field points.
        /// </summary>
        public override IEnumerable<Point> GetPoints(bool minimal)
        {
            yield return new Point(Common.ToInt(this.TLX), Common.ToInt(this.TLY));
        }
    }
}
