/*
 * Renders a boolean datasheet field in two forms. GetHtml builds a div carrying the field's
 * metadata, with one positioned select element per text line offering True, False and Clear plus a
 * hidden placeholder. GetPDF looks up the matching value records in the page data and passes each
 * to DrawBoolField, which turns it into an attribute dictionary for PDFTextLine. FormatBool is
 * public and static; it maps a stored 0/1 value to a display word pair chosen by a format code.
 */
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// Boolean field
    /// </summary>
    [XmlType("BooleanField")]
    public class BooleanField : Field
    {
        /// <summary>
        /// Font ID
        /// </summary>
        [XmlAttribute("Font")]
        public string Font { get; set; }

        /// <summary>
        /// Readonly flag
        /// </summary>
        [XmlAttribute("ReadOnly")]
        public string ReadOnly { get; set; }

 
        /// <summary>
        /// Get Html content
        /// </summary>
        /// <param name="maps"></param>
        /// <returns></returns>
        public override string GetHtml(PageSetting maps)
        {
            // The font is resolved once and reused for the size property, the CSS class and the
            // minimum line height below.
            var font = maps.GetFont(this.Font);
            HtmlElement div = new HtmlElement("div", ID, BuildClass("bool"));
            div.AddProp("Attribute", Attribute);
            div.AddProp("Node", Node);
            div.AddProp("Revision", Revision);
            div.AddProp("ft-size", Common.ToInvariantCultureString(font.FontSize));

            // Array fields carry their flag and a starting index of "0" on the container.
            if (Common.IsTure(this.IsArray))
            {
                div.AddProp("array", this.IsArray);
                div.AddProp("index", "0");
            }

            // With no text lines the container is emitted empty, carrying only its properties.
            if (this.TextLine != null && this.TextLine.Count > 0)
            {
                string fontClass = font.GetClsName("boolField " + this.ClassName);
                foreach (var line in this.TextLine)
                {
                    int left = Common.Floor(Common.Unite(line.X, maps.PaddingX));
                    double top = Common.Unite(line.Y, maps.PaddingY);
                    double width = Common.ToDouble(line.Length);
                    // The line height is reduced by the page's field-height allowance and then
                    // raised back to the font size if that leaves it smaller. For example, height
                    // 14, allowance 4 and font size 12 give 10, which is lifted to 12.
                    int height = Common.ToInt(line.Height) - maps.GetFieldHeightPeri();
                    if (height < font.FontSize)
                    {
                        height = font.FontSize;
                    }
                    HtmlElement select = new HtmlElement("select", string.Empty, fontClass);
                    select.ReadOnly = Common.IsTure(ReadOnly);
                    select.AddStyle("left", left);
                    // Top is the line's Y position minus the box height and the page offset, so
                    // the box is placed above the line position.
                    select.AddStyle("top", Common.Round(top - height - maps.GetOffsetTop()));
                    select.AddStyle("width", width);
                    select.AddStyle("height", height);
                    select.AddStyle("text-align", Common.Lower(this.Alignment));
                    select.AddStyle("vertical-align", Common.ToHtmlVerticalAlignment(this.VerticalAlignment));
                    select.Add(new HtmlElement("option") { Value = "1", Content = "True" });
                    select.Add(new HtmlElement("option") { Value = "0", Content = "False" });
                    select.Add(new HtmlElement("option") { Value = "2", Content = "&lt;Clear&gt;" });
                    // The selected, disabled, hidden option keeps the control showing no choice
                    // until one is picked.
                    select.Add(new HtmlElement("option") { Value = "null", Selected = true, Disabled = true, Hidden = true });
                    div.Add(select);
                }
            }
            return div.ToString();
        }

        /// <summary>
        /// Get PDF content
        /// </summary>
        /// <param name="maps"></param>
        public override void GetPDF(PDFPageSetting maps)
        {
            try
            {
                // Every data record with this field's ID is drawn, not just the first. FindAll
                // returns an empty list rather than null, so with page data but no match nothing
                // is drawn; only absent page data draws one default occurrence.
                List<ShowBoolField> boolFields = maps.Data != null ? maps.Data.BoolFields.FindAll(b => b.FieldId == this.ID) : null;
                if (boolFields != null)
                {
                    boolFields.ForEach(f => DrawBoolField(maps, f));
                }
                else
                {
                    DrawBoolField(maps, null);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Builds the attributes for one occurrence. With no record, value and index are empty,
        /// both alignments default to "0" and state to "256".
        /// </summary>
        private void DrawBoolField(PDFPageSetting maps, ShowBoolField field)
        {
            string value = field == null ? string.Empty : field.Value;
            // Formatting happens first, so PDFTextLine receives display text rather than the raw
            // 0/1 value.
            value = FormatBool(field == null ? string.Empty : field.Format, value);
            string alignment = field == null ? "0" : field.Alignment;
            string state = field == null ? "256" : field.State;
            string index = field == null ? string.Empty : field.Index;
            string verticalAlignment = field == null ? "0" : field.VerticalAlignment;

            Dictionary<string, string> attributes = new Dictionary<string, string>();
            attributes.Add("font", Font);
            attributes.Add("readonly", ReadOnly);
            attributes.Add("alignment", alignment);
            attributes.Add("verticalAlignment", verticalAlignment);
            attributes.Add("state", state);
            attributes.Add("index", index);
            // The repeat-area flags are passed as bool.ToString() text, "True" or "False".
            attributes.Add("rightRepeatArea", isRightRepeatArea(maps.PDFRepeatArea).ToString());
            attributes.Add("underRepeatArea", isUnderRepeatArea(maps.PDFRepeatArea).ToString());
            attributes.Add("value", value);
            PDFTextLine(maps, attributes);
        }

        /// <summary>
        /// Format bool
        /// </summary>
        /// <param name="format"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string FormatBool(string format, string val)
        {
            // An empty value yields empty text, so an unset field prints nothing.
            if (string.IsNullOrEmpty(val))
            {
                return string.Empty;
            }
            // A missing format falls back to "%y", the No/Yes pair.
            if (string.IsNullOrEmpty(format))
            {
                format = "%y";
            }
            string[] valueMap = new string[] { "No", "Yes" };
            // An unrecognised format code keeps the default No/Yes pair.
            switch (format)
            {
                case "%y": break;
                case "%Y": valueMap = new string[] { "N", "Y" }; break;
                case "%t": valueMap = new string[] { "False", "True" }; break;
                case "%o": valueMap = new string[] { "Off", "On" }; break;
            }
            // The stored value indexes the pair: "0" gives the first word and "1" the second, so
            // format "%t" with value "1" yields "True".
            return valueMap[Common.ToInt(val)];
        }
    }
}
