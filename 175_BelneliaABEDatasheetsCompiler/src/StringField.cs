/*
 * Describes a text field and renders it for HTML and PDF. With no Options it is a plain field: a
 * div of class str with one child per text line. With Options it becomes a dropdown: one
 * positioned input sized from its single text line, plus a hidden list of the option texts and a
 * clear entry. PDF output follows the real field, but the stored value is written as it is, with
 * no number formatting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;

namespace Belnelia.ABE.Datasheets.Compiler
{
    [XmlType("StringField")]
    public class StringField : Field
    {
        [XmlAttribute("ReadOnly")]
        public string ReadOnly { get; set; }

        [XmlAttribute("Font")]
        public string Font { get; set; }

        [XmlAttribute("FgColor")]
        public string FgColor { get; set; }

        [XmlElement("Options")]
        public Options Options { get; set; }

        public override string GetHtml(PageSetting maps)
        {
            // The font lookup runs unconditionally, so maps must not be null here. left_width ends
            // up as the input's background-size.
            Font font = maps.GetFont(this.Font);
            string cls = font.GetClsName(string.Format("field {0}", this.ClassName));
            int left_width = font.GetInputHeight(IsInTable(maps, font.FontSize));

            HtmlElement div = new HtmlElement(HtmlTag.Div, ID);
            div.AddProp("Attribute", Attribute);
            div.AddProp("Node", this.Node);
            div.AddProp("Revision", this.Revision);
            if (Common.IsTure(this.IsArray))
            {
                div.AddProp("array", this.IsArray);
                div.AddProp("index", "0");
            }
            div.ReadOnly = Common.IsTure(ReadOnly);
            div.AddStyle(Style.Align, Common.Lower(Alignment));
            div.AddStyle(Style.VerticalAlign, Common.ToHtmlVerticalAlignment(VerticalAlignment));
            // The class attribute is set in each branch, either str or str dropdown, after the
            // shared attributes.
            if (this.Options == null)
            {
                div.AddProp("class", BuildClass("str"));
                foreach (HtmlElement e in GetTextLine(cls, maps, font.FontSize))
                {
                    if (div.ReadOnly) e.ReadOnly = div.ReadOnly;
                    div.Add(e);
                }
            }
            else
            {
                // The dropdown is positioned from exactly one text line; zero lines or several
                // lines throw NotSupportedException.
                if (this.TextLine.Count != 1) throw new NotSupportedException($"Option field only support one text line.");
                TextLine line = this.TextLine.First();
                double top = Common.Unite(line.Y, maps.PaddingY);
                int left = Common.Floor(Common.Unite(line.X, maps.PaddingX));
                double width = Common.ToDouble(line.Length);
                // Height is the line height minus GetFieldHeightPeri, but never below the font
                // size. With Height "20" and font size 12, a peri of 4 gives 16, while a peri of
                // 10 gives 10, which is raised to 12.
                double height = Common.ToDouble(line.Height) - maps.GetFieldHeightPeri();
                if (height < font.FontSize) height = font.FontSize;
                div.AddProp("class", BuildClass("str dropdown"));
                HtmlInputElement input = new HtmlInputElement();
                input.AddStyle(Style.Left, left);
                // The line's Y marks its bottom, so the top is Y minus height minus the page's top
                // offset, rounded; left is floored.
                input.AddStyle(Style.Top, Common.Round(top - height - maps.GetOffsetTop()));
                input.AddStyle(Style.Width, width);
                input.AddStyle(Style.BackgroundSize, left_width);
                input.AddStyle(Style.Height, height);
                input.AddProp("class", cls);
                input.AddProp("ft-size", Common.ToInvariantCultureString(font.FontSize));
                if (this.FieldMethod != null)
                {
                    input.AddProp("method", this.FieldMethod.Name);
                    // forced is added only when Forced equals "true" in any letter case.
                    if ("true".Equals(this.FieldMethod.Forced, StringComparison.OrdinalIgnoreCase)) input.AddProp("forced", "forced");
                }
                div.Add(input);
                HtmlElement ul = new HtmlElement(HtmlTag.Ul);
                ul.AddStyle(Style.Display, "none");
                foreach (string op in this.Options.Option) ul.Add(new HtmlElement(HtmlTag.Li) { Content = op });
                // A final entry, after all the options, shows <Clear> HTML-encoded.
                ul.Add(new HtmlElement(HtmlTag.Li) { Content = "&lt;Clear&gt;" });
                div.Add(ul);
            }
            return div.ToString();
        }

        public override void GetPDF(PDFPageSetting maps)
        {
            try
            {
                // Null data draws one empty placeholder, data with no matching record draws
                // nothing, and exceptions are discarded.
                List<ShowStringField> stringFields = maps.Data?.StringFields.FindAll(str => str.FieldId == this.ID);
                if (stringFields != null)
                {
                    stringFields.ForEach(f =>
                    {
                        DrawStringField(maps, f);
                    });
                }
                else
                {
                    DrawStringField(maps, null);
                }
                
            }
            catch (Exception)
            {

            }
        }


        private void DrawStringField(PDFPageSetting maps, ShowStringField field)
        {
            // A null or empty Value becomes an empty string, and the defaults match the real
            // field: alignments "0", state "256" and no index.
            string value = field == null ? string.Empty : string.IsNullOrEmpty(field.Value) ? string.Empty : field.Value;
            string alignment = field == null ? "0" : field.Alignment;
            string verticalAlignment = field == null ? "0" : field.VerticalAlignment;
            string state = field == null ? "256" : field.State;
            string index = field == null ? string.Empty : field.Index;

            Dictionary<string, string> textline = new Dictionary<string, string>();
            textline.Add("font", this.Font);
            textline.Add("readonly", this.ReadOnly);
            textline.Add("alignment", alignment);
            textline.Add("verticalAlignment", verticalAlignment);
            textline.Add("state", state);
            textline.Add("value", value);
            textline.Add("index", index);
            textline.Add("underRepeatArea", this.isUnderRepeatArea(maps.PDFRepeatArea).ToString());
            textline.Add("rightRepeatArea", this.isRightRepeatArea(maps.PDFRepeatArea).ToString());
            PDFTextLine(maps, textline);
        }
    }
}
