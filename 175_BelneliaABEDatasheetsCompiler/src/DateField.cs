/*
 * Renders a date datasheet field. GetHtml builds a div with the field's metadata and alignment
 * styles, adds one element per text line from GetTextLine, and passes read-only down to each line.
 * GetPDF takes the first page-data record with this field's ID and converts its stored value to
 * display text with FormatValue. It then passes that text, with font, alignment and state, to
 * PDFTextLine. FormatValue reads the value as an OLE Automation date number and replaces
 * strftime-like tokens in the format string.
 */
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// Date field
    /// </summary>
    [XmlType("DateField")]
    public class DateField : Field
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
        /// Format attribute
        /// </summary>
        [XmlAttribute("Format")]
        public string Format { get; set; }



        /// <summary>
        /// Get Html content
        /// </summary>
        /// <param name="maps"></param>
        /// <returns></returns>
        public override string GetHtml(PageSetting maps)
        {
            HtmlElement div = new HtmlElement("div", ID, BuildClass("date"));
            div.AddProp("Attribute", Attribute);
            div.AddProp("Node", Node);
            div.AddProp("Revision", Revision);
            // Read-only is set on the container first so the loop below can copy it to each line.
            div.ReadOnly = Common.IsTure(ReadOnly);
            div.AddStyle("text-align", Common.Lower(this.Alignment));
            div.AddStyle("vertical-align", Common.ToHtmlVerticalAlignment(this.VerticalAlignment));
            if (this.TextLine != null && this.TextLine.Count > 0)
            {
                // The font class, when present, gets a leading space so the class list stays
                // space-separated.
                string add = string.Empty;
                var f = maps.GetFont(this.Font);
                string fontClass = f.ClsName;
                if (!string.IsNullOrEmpty(fontClass))
                {
                    add = " " + fontClass;
                }
                var lines = GetTextLine("field " + this.ClassName + add, maps, f.FontSize);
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
                // Only the first matching record is used, unlike the boolean and integer fields,
                // which draw every match. With no data or no match, the value is empty, both
                // alignments are "0" and state is "256".
                ShowDateField field = maps.Data != null ? maps.Data.DateFields.FirstOrDefault(d => d.FieldId == this.ID) : null;
                string value = field == null ? string.Empty : field.Value;
                string format = field == null ? string.Empty : field.Format;
                string alignment = field == null ? "0" : field.Alignment;
                string state = field == null ? "256" : field.State;
                string verticalAlignment = field == null ? "0" : field.VerticalAlignment;

                Dictionary<string, string> attributes = new Dictionary<string, string>();
                attributes.Add("font", this.Font);
                attributes.Add("readonly", ReadOnly);
                attributes.Add("alignment", alignment);
                attributes.Add("verticalAlignment", verticalAlignment);
                attributes.Add("state", state);
                // The value is formatted here because PDFTextLine receives only the final text.
                attributes.Add("value", FormatValue(value, format));
                PDFTextLine(maps, attributes);
            }
            catch (Exception)
            {

            }
        }


        private string FormatValue(string value, string format)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            // The number is parsed with en-US rules, so a dot is the decimal separator whatever
            // the server culture. Its whole part counts days and its fraction the time of day.
            DateTime time = DateTime.FromOADate(double.Parse(value, CultureInfo.CreateSpecificCulture("en-US")));
            // Without a format the result is year-month-day with zero-padded month and day.
            format = !string.IsNullOrEmpty(format) ? format : "%Y-%m-%d";
            string[] months_fullName = new string[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
            string[] months_abbreviationName = new string[] { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
            int day = time.Day;
            int month = time.Month;
            int year = time.Year;
            // %d and %m are zero-padded to two digits while the %# forms are not. %y keeps the
            // year from its third digit on, so 2024 gives "24", and %b/%B index the month names by
            // month minus one.
            Dictionary<string, string> formatDic = new Dictionary<string, string>() { 
                {"%d", day < 10 ? "0" + day : day.ToString() }, 
                {"%#d", day.ToString() },
                {"%m", month < 10 ? "0" + month : month.ToString() },
                {"%#m", month.ToString() }, {"%Y", year.ToString() },
                {"%y", year.ToString().Substring(2) },
                {"%b", months_abbreviationName[month - 1]},
                {"%B", months_fullName[month - 1]},
            };
            // Each key is used as a regex pattern; none holds regex metacharacters, so each
            // matches literally. For example, with day 5 and month 3, "%#d.%m" becomes "5.03".
            foreach (var key in formatDic)
            {
                format = Regex.Replace(format, key.Key, key.Value);
            }
            return format;
        }
    }
}
