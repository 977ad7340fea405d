/*
 * Describes a numeric datasheet field read from XML attributes and renders it in two ways. For
 * HTML it emits a div of class real that carries the field's Attribute, Node and Revision, and it
 * nests one child per text line when the field has any. For PDF it looks up every data record
 * whose FieldId equals the field's ID and draws each one through the shared PDFTextLine routine.
 * GetValue prefers a substitution text; otherwise FormatValue formats the number from a format
 * string such as ".3f", ".2,3e" or ".1h", with optional sign and prefix/postfix.
 */
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    [XmlType("RealField")]
    public class RealField : Field
    {
        [XmlAttribute("Unit")]
        public string Unit { get; set; }

        [XmlAttribute("Font")]
        public string Font { get; set; }

        [XmlAttribute("ReadOnly")]
        public string ReadOnly { get; set; }

        public override string GetHtml(PageSetting maps)
        {
            HtmlElement div = new HtmlElement(HtmlTag.Div, ID, BuildClass("real"));
            div.AddProp("Attribute", Attribute);
            div.AddProp("Node", this.Node);
            div.AddProp("Revision", this.Revision);
            if (Common.IsTure(this.IsArray))
            {
                div.AddProp("array", this.IsArray);
                div.AddProp("index", "0");
            }
            div.ReadOnly = Common.IsTure(this.ReadOnly);

            div.AddStyle(Style.Align, Common.Lower(Alignment));
            div.AddStyle(Style.VerticalAlign, Common.ToHtmlVerticalAlignment(VerticalAlignment));
            // The font lookup, and therefore maps, is used only when the field has text lines.
            if (this.TextLine != null && this.TextLine.Count > 0)
            {
                Font font = maps.GetFont(this.Font);
                string cls = font.GetClsName(string.Format("field {0}", this.ClassName));
                foreach (HtmlElement e in GetTextLine(cls, maps, font.FontSize))
                {
                    // Children inherit read-only from the div.
                    if (div.ReadOnly) e.ReadOnly = div.ReadOnly;
                    div.Add(e);
                }
            }
            return div.ToString();
        }

        public override void GetPDF(PDFPageSetting maps)
        {
            try
            {
                // When maps.Data is null, the field is drawn once with no record, which gives an
                // empty placeholder. When data exists but no record matches, FindAll returns an
                // empty list and nothing is drawn. Any exception ends the drawing of this field
                // without being reported.
                List<ShowRealField> focus = maps.Data?.RealFields.FindAll(rel => rel.FieldId == this.ID);
                if (focus != null)
                {
                    focus.ForEach(f =>
                    {
                        DrawRealField(maps, f);
                    });
                }
                else
                {
                    DrawRealField(maps, null);
                }
            }
            catch (Exception)
            {
            }
        }

        private void DrawRealField(PDFPageSetting maps, ShowRealField field)
        {
            // Without a record, both alignments default to "0", state to "256" and index to empty.
            string alignment = field == null ? "0" : field.Alignment;
            string verticalAlignment = field == null ? "0" : field.VerticalAlignment;
            string state = field == null ? "256" : field.State;
            string index = field == null ? string.Empty : field.Index;
            string value = GetValue(maps, field);
            Dictionary<string, string> textline = new Dictionary<string, string>();
            textline.Add("font", this.Font);
            textline.Add("readonly", this.ReadOnly);
            textline.Add("alignment", alignment);
            textline.Add("verticalAlignment", verticalAlignment);
            textline.Add("state", state);
            textline.Add("index", index);
            textline.Add("value", value);
            textline.Add("underRepeatArea", this.isUnderRepeatArea(maps.PDFRepeatArea).ToString());
            textline.Add("rightRepeatArea", this.isRightRepeatArea(maps.PDFRepeatArea).ToString());
            PDFTextLine(maps, textline);
        }

        private string GetValue(PDFPageSetting maps, ShowRealField field)
        {
            string value = string.Empty;
            if (field == null) { return value; }
            string substitution = field.Substitution;
            // A non-empty Substitution is returned verbatim and skips all formatting.
            if (!string.IsNullOrEmpty(substitution)) { return substitution; }
            value = field.Value;
            string format = field.Format;
            string prefix = field.Prefix;
            string postfix = field.Postfix;
            return FormatValue(value, prefix, postfix, format);
        }

        private string FormatValue(string value, string prefix, string postfix, string format)
        {
            string formatedValue = string.Empty;
            double temp;
            // en-US parsing reads "1,234.5" as 1234.5, and unparsable text leaves temp at 0. The
            // output uses the current culture's decimal separator.
            double.TryParse(value, NumberStyles.Any, new CultureInfo("en-US"), out temp);
            if (string.IsNullOrEmpty(format))
            {
                // With no format, the value gets two decimals, so "3.14159" becomes "3.14"; an
                // empty value stays empty.
                return string.IsNullOrEmpty(value) ? value : string.Format("{0:F2}", temp);
            }

            //f format
            Regex regex = new Regex(@"\.(\d+)f");
            // A failed match yields a single group, so Count > 1 means the pattern matched. For
            // example, ".3f" gives format F3.
            GroupCollection valueGroup = regex.Match(format).Groups;
            if (valueGroup.Count > 1)//contins value
            {
                formatedValue = string.IsNullOrEmpty(value) ? value : string.Format("{0:F" + valueGroup[1].ToString() + "}", temp);
            }
            else
            {
                //e format
                regex = new Regex(@"\.(\d+),(-?\d+)e");
                valueGroup = regex.Match(format).Groups;
                if (valueGroup.Count > 2)//contains two values
                {
                    string powNumber = valueGroup[2].ToString();
                    string digitalNumber = valueGroup[1].ToString();
                    // Divides by 10^pow and appends the exponent: value "1500" with ".1,3e" gives
                    // 1.5, formatted as "1.5" and returned as "1.5e3". A negative pow such as -2
                    // multiplies the value by 100.
                    double formatedNumber = temp / Math.Pow(10, double.Parse(powNumber));
                    formatedValue = string.Format("{0:F" + digitalNumber + "}", formatedNumber);
                    formatedValue = formatedValue + "e" + powNumber;
                    formatedValue = string.IsNullOrEmpty(value) ? value : formatedValue;
                }
                else
                {
                    //h format
                    regex = new Regex(@"\.(\d+)h");
                    // An h format is rendered like an f format, using the captured digit count as
                    // the number of decimals.
                    valueGroup = regex.Match(format).Groups;
                    if (valueGroup.Count > 1)//contins value
                    {
                        formatedValue = string.IsNullOrEmpty(value) ? value : string.Format("{0:F" + valueGroup[1].ToString() + "}", temp);
                    }
                }
            }
            // The sign and the affixes apply even when no pattern matched. The plus sign is added
            // before the affixes, so prefix "L=", value "2", postfix "mm" and format ".2f+*" give
            // "L= +2.00 mm"; Trim removes the spaces left by an empty prefix or postfix.
            if (format.Contains("+"))
            {
                formatedValue = "+" + formatedValue;
            }
            if (format.Contains("*"))
            {
                formatedValue = (prefix + " " + formatedValue + " " + postfix).Trim();
            }
            return formatedValue;
        }
    }
}
