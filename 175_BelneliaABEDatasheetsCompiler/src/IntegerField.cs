/*
 * Renders an integer datasheet field. GetHtml builds a metadata div, marks array fields, applies
 * alignment and read-only, and adds one element per text line. GetPDF draws every page-data record
 * with this field's ID through DrawIntegerField, which builds the attribute dictionary for
 * PDFTextLine. On a page that is part of a repeated run, fields whose Attribute is PageNumber or
 * NumberOfPages print the page's repeat counters instead of their stored value.
 */
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// Integer field
    /// </summary>
    [XmlType("IntegerField")]
    public class IntegerField : Field
    {
        /// <summary>
        /// ReadOnly attribute
        /// </summary>
        [XmlAttribute("ReadOnly")]
        public string ReadOnly { get; set; }

        /// <summary>
        /// Font Id
        /// </summary>
        [XmlAttribute("Font")]
        public string Font { get; set; }



        /// <summary>
        /// Get Html content
        /// </summary>
        /// <param name="maps"></param>
        /// <returns></returns>
        public override string GetHtml(PageSetting maps)
        {
            HtmlElement div = new HtmlElement("div", ID, BuildClass("int"));
            div.AddProp("Attribute", Attribute);
            div.AddProp("Node", Node);
            div.AddProp("Revision", Revision);
            // Array fields carry their flag and a starting index of "0" on the container.
            if (Common.IsTure(this.IsArray))
            {
                div.AddProp("array", this.IsArray);
                div.AddProp("index", "0");
            }
            // Set before the lines are added so each line can inherit it in the loop below.
            div.ReadOnly = Common.IsTure(ReadOnly);
            div.AddStyle("text-align", Common.Lower(this.Alignment));
            div.AddStyle("vertical-align", Common.ToHtmlVerticalAlignment(this.VerticalAlignment));
            if (this.TextLine != null && this.TextLine.Count > 0)
            {
                Font f = maps.GetFont(this.Font);
                var lines = GetTextLine(f.GetClsName("field " + this.ClassName), maps, f.FontSize);
                foreach (var line in lines)
                {
                    // Lines are only switched to read-only, never reset, so a writable container
                    // leaves each line as GetTextLine built it.
                    if (div.ReadOnly)
                    {
                        line.ReadOnly = div.ReadOnly;
                    }
                    div.Add(line);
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
                // FindAll returns an empty list rather than null, so with page data but no
                // matching record nothing is drawn. A single default occurrence is drawn only when
                // page data is absent.
                List<ShowIntegerField> intFields = maps.Data != null ? maps.Data.IntegerFields.FindAll(i => i.FieldId == this.ID) : null;
                if (intFields != null)
                {
                    intFields.ForEach(f => DrawIntegerField(maps, f));
                }
                else
                {
                    DrawIntegerField(maps, null);
                }
            }
            catch (Exception)
            {
            }
        }

        private void DrawIntegerField(PDFPageSetting maps, ShowIntegerField field)
        {
            // Defaults when no record exists: empty value and index, state "256" and both
            // alignments "0".
            string value = field == null ? string.Empty : field.Value;
            string state = field == null ? "256" : field.State;
            string alignment = field == null ? "0" : field.Alignment;
            string index = field == null ? string.Empty : field.Index;
            string verticalAlignment = field == null ? "0" : field.VerticalAlignment;

            // The override applies only when the page has a repeat page count. Otherwise the
            // stored value is printed even for page-number fields.
            if (!string.IsNullOrEmpty(maps.RepeatNumberOfPages))
            {
                if (Attribute == "PageNumber")
                {
                    value = maps.RepeatPageNumber;
                }
                else if (Attribute == "NumberOfPages")
                {
                    value = maps.RepeatNumberOfPages;
                }
            }
            Dictionary<string, string> attributes = new Dictionary<string, string>();
            attributes.Add("font", this.Font);
            attributes.Add("readonly", ReadOnly);
            attributes.Add("alignment", alignment);
            attributes.Add("verticalAlignment", verticalAlignment);
            attributes.Add("state", state);
            attributes.Add("index", index);
            attributes.Add("value", value);
            // The repeat-area flags are passed as "True"/"False" text.
            attributes.Add("rightRepeatArea", isRightRepeatArea(maps.PDFRepeatArea).ToString());
            attributes.Add("underRepeatArea", isUnderRepeatArea(maps.PDFRepeatArea).ToString());
            PDFTextLine(maps, attributes);
        }

    }

}
