/*
 * Describes a radio field as a list of RadioButton entries, each with its own shape, selection
 * mode, corner coordinates and optional linked field. GetHtml wraps the buttons in one container
 * div and emits a positioned div and a shape for each button. GetPDF reads the field's value from
 * page data and draws every button, filling the one whose zero-based position equals that value.
 * IsUnderRepeatArea and GetPoints locate the field by the buttons' top-left corners.
 */
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// Radio button
    /// </summary>
    [XmlType("RadioButton")]
    public class RadioButton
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
        /// Value attribute
        /// </summary>
        [XmlAttribute("Value")]
        public string Value { get; set; }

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
        /// LinkedFieldID attribute
        /// </summary>
        [XmlAttribute("LinkedFieldID")]
        public string LinkedFieldID { get; set; }

        /// <summary>
        /// Weight
        /// </summary>
        [XmlAttribute("Weight")]
        public string Weight { get; set; }


        /// <summary>
        /// Get width
        /// </summary>
        /// <returns></returns>
        public double GetWidth()
        {
            // Width is the rounded difference of the X coordinates, parsed from their attribute
            // text; for example, TLX "10" and BRX "22" give 12.
            return Common.Round(Common.ToDouble(BRX) - Common.ToDouble(TLX));
        }

        /// <summary>
        /// Get height
        /// </summary>
        /// <returns></returns>
        public double GetHeight()
        {
            // Height is computed the same way from the Y coordinates, so it is positive only when
            // BRY is below TLY.
            return Common.Round(Common.ToDouble(BRY) - Common.ToDouble(TLY));
        }
    }


    /// <summary>
    /// Radio field
    /// </summary>
    [XmlType("RadioField")]
    public class RadioField : Field
    {
        /// <summary>
        /// RadioButton
        /// </summary>
        [XmlElement("RadioButton")]
        public List<RadioButton> RadioButton { get; set; }



        /// <summary>
        /// Get Html content
        /// </summary>
        /// <param name="maps"></param>
        /// <returns></returns>
        public override string GetHtml(PageSetting maps)
        {
            StringBuilder output = new StringBuilder();

            // add div container
            Common.AppendLine(output, @"<div id=""", ID, @""" class=""" + this.BuildClass("radio") + @""" Attribute=""", this.Attribute, @""" Node=""", this.Node, @""" Revision=""", this.Revision, @""">");

            // add radio buttons
            for (int i = 0; i < RadioButton.Count; i++)
            {
                // Each button gets its own class: the field class, then "f", then its index. For
                // example, "abf2" is the third button of class "ab"; the field class itself is
                // passed separately to BuildShape.
                string classname = "" + ClassName + "f" + i;
                RadioButton rb = this.RadioButton[i];

                double left = Common.Unite(rb.TLX, maps.PaddingX);
                double top = Common.Unite(rb.TLY, maps.PaddingY);

                // The linked-field attribute is written only when the button names one, with a
                // leading space so it joins the tag's attribute list.
                string linkedfieldid = "";
                if (!string.IsNullOrEmpty(rb.LinkedFieldID))
                {
                    linkedfieldid = " linkedfield-id=\"" + rb.LinkedFieldID + "\"";
                }

                // Each button's div is positioned from its own top-left corner combined with the
                // page padding, independently of the other buttons.
                Common.AppendLine(output, @"<div  class=""check ", this.ClassName, " ", rb.ShapeName, @"""", linkedfieldid, @" style=""left:", Common.Round(left).ToString(), "px; top:", Common.Round(top).ToString(), @"px;"">");
               
               
                // The shape receives the per-button class and the field class, together with the
                // button's own size, shape name and selection mode.
                output.AppendLine(BuildShape(rb.GetWidth(), rb.GetHeight(), rb.ShapeName, classname, "radio", rb.SelectionMode, this.ClassName, 1));
                output.AppendLine("</div>");
            }

            // close div container
            output.AppendLine("</div>");

            // return output
            return output.ToString();
        }


        /// <summary>
        /// Get PDF content
        /// </summary>
        /// <param name="maps"></param>
        public override void GetPDF(PDFPageSetting maps)
        {
            // Only the first record with this field's ID is read. No data or no match gives an
            // empty value, which leaves every button unselected.
            string value = maps.Data == null ? string.Empty : (maps.Data.RadioFields.FirstOrDefault(r => r.FieldId == this.ID)?.Value ?? string.Empty);
            for (int i = 0; i < this.RadioButton.Count; i++)
            {
                var bt = this.RadioButton[i];
                // The stored value is the selected button's zero-based index as text, so value "1"
                // fills only the second button.
                BuildPDFShape(maps, bt.TLX, bt.TLY, bt.BRX, bt.BRY, bt.ShapeName, bt.SelectionMode, value.Equals(i.ToString()), 1);
            }
        }

        /// <summary>
        /// Only the first button's top-left corner decides placement. It must lie within the area's
        /// left-to-right range and below its bottom edge.
        /// </summary>
        public override bool IsUnderRepeatArea(TopLeft tl, RightBottom rb)
        {
            if (this.RadioButton != null)
            {
                RadioButton radioButton = this.RadioButton.FirstOrDefault();
                int tlX = Common.ToInt(radioButton.TLX);
                int tlY = Common.ToInt(radioButton.TLY);
                if (tlX >= tl.Left && tlX <= rb.Right)
                {
                    return tlY > rb.Bottom;
                }
            }
            return false;
        }

        /// <summary>
        /// Yields one point per button's top-left corner whatever the minimal flag is; a null
        /// button list yields nothing.
        /// </summary>
        public override IEnumerable<Point> GetPoints(bool minimal)
        {
            if (this.RadioButton != null)
            {
                foreach (var bt in this.RadioButton)
                {
                    yield return new Point(Common.ToInt(bt.TLX), Common.ToInt(bt.TLY));
                }
            }
        }


    }
}
