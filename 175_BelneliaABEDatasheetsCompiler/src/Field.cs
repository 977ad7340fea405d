/*
 * Describes one form field, loaded from XML, and draws it two ways. For HTML, GetTextLine turns
 * each TextLine into a positioned text input, BuildShape wraps the SVG geometry helpers in an
 * input/label pair, and BuildClass adds CSS classes. For PDF, PDFTextLine draws an underline, a
 * bracketed state acronym and the value text for each TextLine through PDFjet, and BuildPDFShape
 * draws a selection shape. Every layout calculation starts from the TextLine entries, whose Y is
 * the bottom edge of a box that extends Height units upward. GetFieldArea's bounding box feeds the
 * repeat-area checks, and the nested State class decodes a numeric state into the flags that
 * control colour, italics, underlining and visibility.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// Layout data is read from XML attributes and TextLine elements. The two [XmlIgnore] members
    /// are set at runtime and are not serialized.
    /// </summary>
    public abstract class Field : FieldBase
    {
        [XmlAttribute("Attribute")]
        public string Attribute { get; set; }

        [XmlAttribute("Node")]
        public string Node { get; set; }

        [XmlAttribute("Revision")]
        public string Revision { get; set; }

        [XmlElement("TextLine")]
        public List<TextLine> TextLine { get; set; }

        /// <summary>
        /// When set, it adds "method" and optionally "forced" properties to every HTML input built
        /// by GetTextLine.
        /// </summary>
        [XmlElement("FieldMethod")]
        public FieldMethod FieldMethod { get; set; }

        [XmlIgnore]
        public string ClassName { get; set; }

        /// <summary>
        /// Read only by BuildClass, which adds Common.UnderReapeatAreaClass when this is true.
        /// </summary>
        [XmlIgnore]
        public bool UnderRepeatArea { get; set; }

        /// <summary>
        /// Builds elements lazily, so nothing is created until the caller enumerates the result. It
        /// yields one absolutely positioned text input per TextLine, and none when TextLine is
        /// null.
        /// </summary>
        public IEnumerable<HtmlElement> GetTextLine(string clsName, PageSetting maps, int fontSize)
        {
            if (TextLine == null)
                yield break;

            foreach (var line in TextLine)
            {
                // Y is the bottom of the line box. X is floored so the left position is whole,
                // while Y is rounded only after the height is taken off.
                var Y = Common.Unite(line.Y, maps.PaddingY);
                var X = Common.Floor(Common.Unite(line.X, maps.PaddingX));
                var width = Common.ToDouble(line.Length);
                // The height shrinks by the page's field-height allowance but never goes below the
                // font size. For example, Height 20 with an allowance of 4 gives 16, but with
                // fontSize 18 the box becomes 18 high.
                var height = Common.ToInt(line.Height) - maps.GetFieldHeightPeri();

                if (height < fontSize) 
                    height = fontSize;

                var elm = new HtmlInputElement(string.Empty, clsName);
                elm.AddProp("ft-size", Common.ToInvariantCultureString(fontSize));

                // "forced" is added only when Forced equals "true" ignoring case. Any other value,
                // or null, leaves it off.
                if (this.FieldMethod != null)
                {
                    elm.AddProp("method", FieldMethod.Name);
                    if ("true".Equals(FieldMethod.Forced, StringComparison.OrdinalIgnoreCase))
                        elm.AddProp("forced", "forced");
                }
                elm.Type = "text";
                elm.AddStyle("left", X);
                // Because Y is the bottom edge, the CSS top is Y minus the box height minus the
                // page's top offset. line-height equals height so the text sits vertically centred
                // in the box.
                elm.AddStyle("top", Common.Round(Y - height - maps.GetOffsetTop()));
                elm.AddStyle("width", width);
                elm.AddStyle("height", height);
                elm.AddStyle("line-height", height);
                yield return elm;
            }
        }

        /// <summary>
        /// Returns markup for an input of the given type, followed by a label sized width×height
        /// that contains an SVG. The SVG holds the outline chosen by shapeType plus an optional
        /// selection mark chosen by selectionMode. Shape and mode names are matched against the
        /// ShapeType and SelectionMode enum names, and an unmatched shapeType leaves the outline
        /// empty.
        /// </summary>
        public string BuildShape(double width, double height, string shapeType, string id, string inputType, string selectionMode, string name = "", int borderWidth = 1)
        {
            string path = string.Empty;
            string cls = "shape";
            string mark = string.Empty;
            // In Fill mode a Square gets a separate inset filled square as its mark. Every other
            // shape instead gets the "fill" class on its own outline.
            if(SelectionMode.Fill.ToString().Equals(selectionMode))
            {
                if (shapeType == ShapeType.Square.ToString())
                {
                    // Passing 8 as the border inset leaves a small inner square. For example,
                    // width 20 gives BuildSquare(19, 19, "shape fill", 8), which is a 3×3 rect at
                    // (8, 8).
                    int y = 8;
                    int delta = 1;
                    mark = BuildSquare(width - delta, height - delta, cls + " fill", y);
                }
                else
                    cls += " fill";
            }
            else if (SelectionMode.Cross.ToString().Equals(selectionMode))
            {
                mark = BuildCross(width, height, borderWidth);
            }
            else if (SelectionMode.Tick.ToString().Equals(selectionMode))
            {
                mark = BuildTick(width, height, borderWidth);
            }

            switch (shapeType)
            {
                case "Circle":
                    path = BuildCircle(width, height, cls, borderWidth);
                    break;
                case "Square":
                    path = BuildSquare(width, height, cls, borderWidth);
                    break;
                case "CircleInSquare":
                    path = BuildCircleInSquare(width, height, cls, borderWidth);
                    break;
                case "Triangle":
                    path = BuildTriangle(width, height, cls, borderWidth);
                    break;
                case "InvertedTriangle":
                    path = BuildInvertedTriangle(width, height, cls, borderWidth);
                    break;
                case "Hexagon":
                    path = BuildHexagon(width, height, cls, borderWidth);
                    break;
                case "Diamond":
                    path = BuildDiamond(width, height, cls, borderWidth);
                    break;
                case "Underline":
                    path = BuildLine(width, height, cls, borderWidth);
                    break;
            }

            // id and name are written into the attributes as given. The label's for attribute
            // reuses id, which ties clicks on the SVG to the input.
            var nameProp = "id=\"" + id + "\"";
            if (!string.IsNullOrEmpty(name))
            {
                nameProp += " name=\"" + name + "\"";
            }
            // The mark is emitted after the outline path, so SVG paints it on top of the outline.
            return "<input type=\"" + inputType + "\" " + nameProp + "/>" + Environment.NewLine +
            "<label for=\"" + id + "\" style=\"width:" + width + "px; height:" + height + "px;\">" + Environment.NewLine +
            "<svg width=\"" + width + "\" height=\"" + height + "\">" + Environment.NewLine +
            path + Environment.NewLine +
            mark + "</svg>" + Environment.NewLine +
            "</label>";
        }
        
        /// <summary>
        /// Insets the rectangle by borderWidth on every side so the stroke stays inside the SVG.
        /// For example, 20×20 with border 1 gives a rect at (1, 1) sized 18×18.
        /// </summary>
        public string BuildSquare(double width, double height, string cls, int borderWidth = 1)
        {
            var newWidth = width - 2 * borderWidth;
            var newHeight = height - 2 * borderWidth;
            return "<rect class=\"" + cls + "\" x=\"" + borderWidth + "\" y=\"" + borderWidth + "\" width=\"" + newWidth + "\" height=\"" + newHeight + "\"" + "/>";
        }

        /// <summary>
        /// Centres the circle in the box and sizes it to fit the smaller inner dimension. For
        /// example, 20×16 with border 1 gives inner 18×14, cx 10, cy 8 and r 7.
        /// </summary>
        public string BuildCircle(double width, double height, string cls, int borderWidth = 1)
        {
            var newWidth = width - 2 * borderWidth;
            var newHeight = height - 2 * borderWidth;
            var cx = width / 2.0;
            var cy = height / 2.0;
            var r = (newWidth > newHeight ? newHeight : newWidth) / 2.0;
            // Replaces the current culture's currency decimal separator with a dot, so these
            // attribute values use "." as the decimal mark.
            return "<circle class=\"" + cls + "\" cx=\"" + cx.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".") + "\" cy=\"" + cy.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".") + "\" r=\"" + r.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".") + "\" />";
        }

        /// <summary>
        /// Emits a circle with the given class inside a square that always has the plain "shape"
        /// class. A fill class therefore reaches only the inner circle.
        /// </summary>
        public string BuildCircleInSquare(double width, double height, string cls, int borderWidth = 1)
        {
            var newWidth = width - 2 * borderWidth;
            var newHeight = height - 2 * borderWidth;
            var cx = width / 2.0;
            var cy = height / 2.0;
            // Takes borderWidth + 1 off the radius to leave a gap between circle and square. For
            // example, 20×20 with border 1 gives 9 − 2 = 7.
            var r = (newWidth > newHeight ? newHeight : newWidth) / 2.0 - (borderWidth + 1);
            return "<circle class=\"" + cls + "\" cx=\"" + cx.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".") + "\" cy=\"" + cy.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".") + "\" r=\"" + r.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".") + "\"/>" + Environment.NewLine +
                    "<rect class=\"" + "shape" + "\" x=\"" + borderWidth + "\" y=\"" + borderWidth + "\" width=\"" + newWidth + "\" height=\"" + newHeight + "\"" + "/>";
        }

        /// <summary>
        /// Draws an upward triangle whose base spans 2r across the centre. Worked example for 20×20
        /// with border 1: r = 9 and R ≈ 10.39, so the base runs from (1, 16.2) to (19, 16.2) and
        /// the apex sits at (10, 0.61).
        /// </summary>
        public string BuildTriangle(double width, double height, string cls, int borderWidth = 1)
        {
            var cx = width / 2.0;
            var cy = height / 2.0;
            var min = width > height ? height : width;
            var r = (min - 2 * borderWidth) / 2.0;
            // R is r divided by sin 60°, which sets the vertical extent: the base lies R/2 below
            // the centre and the apex R above it, both shifted down by borderWidth.
            var R = r / Math.Sin(Math.PI / 3);
            return "<polygon class=\"" + cls + "\" points=\"" + (cx - r) + " " + (cy + R / 2 + borderWidth) + ","
                + (cx + r) + " " + (cy + R / 2 + borderWidth) + ","
                + (cx) + " " + (cy - R + borderWidth) + "\" />";
        }

        /// <summary>
        /// Mirror image of BuildTriangle with the base on top. For 20×20 with border 1, the base
        /// runs at y ≈ 3.8 and the apex is at (10, 19.39).
        /// </summary>
        public string BuildInvertedTriangle(double width, double height, string cls, int borderWidth = 1)
        {
            var cx = width / 2.0;
            var cy = height / 2.0;
            var min = width > height ? height : width;
            var r = (min - 2 * borderWidth) / 2.0;
            var R = r / Math.Sin(Math.PI / 3);
            return "<polygon class=\"" + cls + "\" points=\"" + (cx - r) + " " + (cy - R / 2 - borderWidth) + ","
                + (cx + r) + " " + (cy - R / 2 - borderWidth) + ","
                + (cx) + " " + (cy + R - borderWidth) + "\" />";
        }

        /// <summary>
        /// Fits a six-point polygon into the box. r and R are the inner half-width and half-height.
        /// The numeric sums are evaluated before the " " is appended, so each point string holds
        /// computed coordinates.
        /// </summary>
        public string BuildHexagon(double width, double height, string cls, int borderWidth = 1)
        {
            var point1 = string.Empty;
            var point2 = string.Empty;
            var point3 = string.Empty;
            var point4 = string.Empty;
            var point5 = string.Empty;
            var point6 = string.Empty;
            var r = (double)width / 2 - borderWidth;
            var R = (double)height / 2 - borderWidth;
            var sin = Math.Sin(Math.PI / 3);
            // When the box is not wider than tall, the hexagon spans the full inner width with
            // vertices at the left and right and half-height r·sin 60°. For 20×20 with border 1
            // the points are (5.5, 1.21), (14.5, 1.21), (19, 9), (14.5, 16.79), (5.5, 16.79) and
            // (1, 9).
            if (width <= height)
            { 
                var R1 = r * sin;
                point1 = borderWidth + r / 2 + " " + (R - R1);
                point2 = borderWidth + 3 * r / 2 + " " + (R - R1);
                point3 = borderWidth + r * 2 + " " + R;
                point4 = borderWidth + 3 * r / 2 + " " + (R + R1);
                point5 = borderWidth + r / 2 + " " + (R + R1);
                point6 = borderWidth + " " + R;
            }
            else
            { 
                // For a wider box, the height limits the size. r1 = R / sin 60° is the half-width,
                // and the shape is centred at x = borderWidth + r, with flat edges on the top and
                // bottom inset lines.
                var r1 = R / sin;
                point1 = borderWidth + r - r1 / 2 + " " + borderWidth;
                point2 = borderWidth + r + r1 / 2 + " " + borderWidth;
                point3 = borderWidth + r + r1 + " " + R;
                point4 = borderWidth + r + r1 / 2 + " " + (R * 2 + borderWidth);
                point5 = borderWidth + r - r1 / 2 + " " + (R * 2 + borderWidth);
                point6 = borderWidth + r - r1 + " " + R;
            }
            return "<polygon class=\"" + cls + "\" points=\"" + point1 + "," + point2 + "," + point3 + "," + point4 + "," + point5 + "," + point6 + "\" />";
        }

        /// <summary>
        /// Uses the smaller of the inner half sizes as the diamond's radius around point (x, y).
        /// For example, 20×16 with border 1 gives x 9, y 7, r 7 and points (9, 0), (16, 7), (9, 14)
        /// and (2, 7).
        /// </summary>
        public string BuildDiamond(double width, double height, string cls, int borderWidth = 1)
        {
            var x = width / 2.0 - borderWidth;
            var y = height / 2.0 - borderWidth;
            var r = width > height ? y : x;
            return "<polygon class=\"" + cls + "\" points=\"" + (x) + " " + (y - r) + ","
                + (x + r) + " " + (y) + ","
                + (x) + " " + (y + r) + ","
                + (x - r) + " " + (y) + ","
                + "\" />";
        }

        /// <summary>
        /// Draws one horizontal line along the bottom inset edge, from borderWidth to width −
        /// borderWidth.
        /// </summary>
        public string BuildLine(double width, double height, string cls, int borderWidth = 1)
        {
            return "<line class=\"" + cls + "\" x1=\"" + borderWidth + "\" y1=\"" + (height - borderWidth) + "\" x2=\"" + (width - borderWidth) + "\" y2=\"" + (height - borderWidth) + "\"" + " />";
        }

        /// <summary>
        /// Draws two diagonal "mark" lines through the centre, forming an X inside the inner
        /// circle.
        /// </summary>
        public string BuildCross(double width, double height, int borderWidth = 1)
        {
            var cx = width / 2.0;
            var cy = height / 2.0;
            var min = width > height ? height : width;
            // The radius is cut by a further 2 so the cross clears the outline. Each end is offset
            // by r·sin 45° on both axes; for 20×20 with border 1, r = 7 and the lines span about
            // 5.05 to 14.95.
            var r = (min - 2 * borderWidth) / 2.0 - 2.0;
            var rsin45 = r * Math.Sin(Math.PI / 4);
            return "<line class=\"" + "mark" + "\" x1=\"" + (cx - rsin45) + "\" x2=\"" + (cx + rsin45) + "\" y1=\"" + (cy - rsin45) + "\" y2=\"" + (cy + rsin45) + "\"" + " />" + Environment.NewLine +
             "<line class=\"" + "mark" + "\" x1=\"" + (cx - rsin45) + "\" x2=\"" + (cx + rsin45) + "\" y1=\"" + (cy + rsin45) + "\" y2=\"" + (cy - rsin45) + "\"" + " />";
        }

        /// <summary>
        /// Draws a two-stroke tick with class "mark". For 20×20 with border 1, r = 7 and cx = 10,
        /// so the strokes run (3, 11.4) → (7, 14.9) → (17, 6.5). The middle x is 0.7·cx, so it
        /// scales with the box rather than with r.
        /// </summary>
        public string BuildTick(double width, double height, int borderWidth = 1)
        {
            var cx = width / 2.0;
            var cy = height / 2.0;
            var min = width > height ? height : width;
            var r = (min - 2 * borderWidth) / 2.0 - 2.0;

            return "<line class=\"" + "mark" + "\" x1=\"" + (cx - r) + "\" x2=\"" + (cx*0.7) + "\" y1=\"" + (cy + 0.2 * r) + "\" y2=\"" + (cy + r * 0.7) + "\"" + " />" + Environment.NewLine +
            "<line class=\"" + "mark" + "\" x1=\"" + (cx * 0.7) + "\" x2=\"" + (cx + r) + "\" y1=\"" + (cy + r * 0.7) + "\" y2=\"" + (cy - r / 2) + "\"" + " />";
        }

        /// <summary>
        /// Decides from the first TextLine only: the field counts as in the table when its Y minus
        /// the font size lies above the page's LineRightBottom.Bottom. A field without lines always
        /// counts as in the table.
        /// </summary>
        public virtual bool IsInTable(PageSetting setting, int fz)
        {
            var line = TextLine == null ? null : TextLine.FirstOrDefault();
            if (line != null)
            {
                var y = Common.ToInt(line.Y);
                var rb = setting.LineRightBottom;
                return y - fz < rb.Bottom;
            }
            return true;
        }

        /// <summary>
        /// Vertical shift from the text position to the dashed underline and the grey background in
        /// the PDF output.
        /// </summary>
        int yAdjustment = 2;
        /// <summary>
        /// Draws the field into the current PDF page. attributes must hold "value",
        /// "verticalAlignment", "state", "font" and "alignment", because the dictionary indexer
        /// throws when a key is absent. For each TextLine in order it draws the underline, then the
        /// acronym, then the value line whose index matches.
        /// </summary>
        public void PDFTextLine(PDFPageSetting maps,Dictionary<string, string> attributes)
        {
            int diffY = 1;
            int k = 0;//show the line number for current field
            string[] valueArr = null;
            if (this.TextLine != null) {
                // With several line boxes the value is split on "\n" and piece k goes to box k.
                // With one box the whole value, newlines included, goes to it.
                if(TextLine.Count > 1) {
                    valueArr = attributes["value"].Split(new[] { "\n" }, StringSplitOptions.None);
                }else
                    valueArr = new[] { attributes["value"] };

                // The repeat area's height and width are the distance between repeated copies.
                // With no repeat area both are 0, so no offset can move the field.
                foreach (var line in TextLine)
                {
                    //current repeat area's region
                    int RepeatY = maps.PDFRepeatArea == null ? 0 : maps.PDFRepeatArea.RightBottom.Bottom - maps.PDFRepeatArea.TopLeft.Top;
                    int RepeatX = maps.PDFRepeatArea == null ? 0 : maps.PDFRepeatArea.RightBottom.Right - maps.PDFRepeatArea.TopLeft.Left;
                    //get the offset for the x alignment.
                    var OffsetX = maps.PDFRepeatDirection == RepeatAreaDirection.Horizontal ? GetFieldOffsetX(attributes, RepeatX, maps.Repeat, maps.StartIndex) : 0;
                    //get the offset for the y alignment.
                    var OffsetY = maps.PDFRepeatDirection == RepeatAreaDirection.Vertical ? GetFieldOffsetY(attributes, RepeatY, maps.Repeat, maps.StartIndex) : 0;
                    //get x position
                    double x = Common.Unite((Common.ToInt(line.X) + OffsetX).ToString(), maps.PaddingX, Common.PDFScale);
                    //get y and do some margin
                    double y = Common.Unite((Common.ToInt(line.Y) + OffsetY).ToString(), maps.PaddingY, Common.PDFScale) - 2.5;
                    // Lengths are scaled by Common.PDFScale the same way the positions are.
                    double width = Common.ToDouble(line.Length) * Common.PDFScale;

                    // Each step of verticalAlignment raises the baseline by diffY (1 unit). For
                    // example, "3" moves the text up 3 units.
                    y = y - diffY * int.Parse(attributes["verticalAlignment"]);

                    // The state and font are parsed again for every line box. getFont also reports
                    // whether italics were chosen, which DrawValueText needs when it swaps fonts.
                    State state = new State(attributes["state"]);
                    bool italic = false;//get whether italic.
                    PDFjet.NET.Font font = getFont(maps, attributes["font"],state.Issued, out italic);

                    // Underline first, then the acronym, then the value text, so later drawing
                    // lies on top of earlier drawing.
                    DrawFieldUnderline(maps, x, y, width);
                    

                    DrawAcronymText(maps, x, y, width, font, state);
                    // k++ advances the value index so line box k receives piece k of valueArr.
                    DrawValueText(maps, x, y, width, font, state, valueArr, k++, attributes["alignment"], italic);
                }
            }
        }
        /// <summary>
        /// Draws one piece of the value, or nothing when that piece is missing or empty.
        /// </summary>
        private void DrawValueText(PDFPageSetting maps, double x, double y,  
            double width, PDFjet.NET.Font font, State state,
            string[] valueArr,int textLineIndex, string alignment, bool italic)
        {
            //no need to Show value propery
            if (textLineIndex >= valueArr.Length || string.IsNullOrEmpty(valueArr[textLineIndex]))
                return;
            // A secured value ("S" flag) is hidden unless the ShowSecuredValues behaviour option
            // is on.
            if (state.Secure == "S" && !maps.PDFOptions.behavior[OptionsKey.ShowSecuredValues.ToString()])
            {
                return;
            }
            //chinese character handling
            if (Regex.IsMatch(valueArr[textLineIndex], @"[\u4e00-\u9fa5]"))
            {
                // When the text contains a character in the CJK range U+4E00–U+9FA5, it switches
                // to a Unicode STHeitiSC-Light font with the same size and italic setting.
                var size = font.GetSize();
                font = new PDFjet.NET.Font(maps.PDFFile, "STHeitiSC-Light", PDFjet.NET.CodePage.UNICODE);
                font.SetSize(size);
                font.SetItalic(italic);
            }
            var tl = new PDFjet.NET.TextLine(font, valueArr[textLineIndex]);
            var valueWidth = tl.GetWidth();
            // When the text is too wide, it keeps a share of characters proportional to width /
            // valueWidth, less 2, and appends ">". For example, 20 characters measuring 100 in a
            // 60-wide box keep 12 − 2 = 10 characters plus ">". Math.Max keeps the length at 0 or
            // more.
            if (valueWidth > width) //out of the text box
            {
                var Maxlength = Math.Max(0, Convert.ToInt32(valueArr[textLineIndex].Length * width / valueWidth) - 2);
                string value = valueArr[textLineIndex].Substring(0, Maxlength) + ">";
                tl = new PDFjet.NET.TextLine(font, value);
            }
            // alignment divides the free space: "0" leaves the text at the left, "1" moves it by
            // all of the slack (right-aligned), and "2" moves it by half (centred). For example,
            // width 60, text 40 and "2" gives x + 10.
            if (alignment != "0")
            {
                //It seems have alignment.
                var strWidth = tl.GetWidth();
                x = x + (width - strWidth) / int.Parse(alignment); 
            }

            // Issued values are black. Others use the ModifiedColour option.
            if (state.Issued)
            {
                tl.SetColor(0);
            }
            else
            {
                tl.SetColor(maps.PDFOptions.color[OptionsKey.ModifiedColour.ToString()]);
            }

            // "[] 0" sets a solid line pattern so the underline of a modified value is not drawn
            // dashed.
            if (maps.PDFOptions.behavior[OptionsKey.ModifiedUnderline.ToString()] && !state.Issued)
            {
                maps.PDFPage.SetLinePattern("[] 0");
                tl.SetUnderline(true);
            }
            // Places the text at (x, y) relative to the shared PDF container before drawing it on
            // the page.
            tl.SetPosition(x, y);
            tl.PlaceIn(maps.PDFContainer, 0, 0);
            tl.DrawOn(maps.PDFPage);
        }
        /// <summary>
        /// Draws the bracketed state acronym right-aligned at the end of the field. width is a
        /// local copy, so the caller's width is unchanged for DrawValueText.
        /// </summary>
        private void DrawAcronymText(PDFPageSetting maps, double x, double y, double width,
            PDFjet.NET.Font font, State state)
        {
            float strwidth = 0;
            //get wthether show the acronym style
            string txt = GetAcronymText(state, maps);
            if (!string.IsNullOrEmpty(txt))
            {
                bool dontshowvalue = false;
                // For non-issued fields with ModifiedUnderline on, each acronym character is
                // underlined with a solid pattern.
                if (maps.PDFOptions.behavior[OptionsKey.ModifiedUnderline.ToString()] && !state.Issued)
                {
                    maps.PDFPage.SetLinePattern("[] 0");
                    dontshowvalue = true;
                }
                char[] charArray = txt.ToCharArray();
                
                // The characters are reversed and each is placed just left of the previous one, so
                // the text reads left to right and ends at x + width.
                Array.Reverse(charArray);
                var tl2 = new PDFjet.NET.TextLine(font);
                foreach (var t in charArray)
                {
                    tl2.SetText(t.ToString()).SetUnderline(dontshowvalue);
                    // Issued fields draw every character in black. Otherwise D is magenta, L and
                    // the brackets red, S blue and H green, all as RGB hex values.
                    if (state.Issued)
                        tl2.SetColor(0);
                    else if (t == 'D')
                        tl2.SetColor(0xFF00FF);
                    else if (t == 'L' || t == '(' || t == ')')
                        tl2.SetColor(0xFF0000);
                    else if (t == 'S')
                        tl2.SetColor(0x0000FF);
                    else if (t == 'H')
                        tl2.SetColor(0x008000);
                    // Shrinking width by each glyph's width is what moves the next, earlier
                    // character further left.
                    strwidth = tl2.GetWidth();
                    width -= strwidth;
                    tl2.SetPosition(x + width, y);
                    tl2.PlaceIn(maps.PDFContainer, 0, 0);
                    tl2.DrawOn(maps.PDFPage);
                }
            }
        }

        /// <summary>
        /// Draws a dashed line ("[2] 0": 2 on, 2 off) under the field in FieldColour. Nothing is
        /// drawn when bDrawUnderline is false or the ShowFieldsUnderline option is off.
        /// </summary>
        private void DrawFieldUnderline(PDFPageSetting maps, double x, double y, double width,bool bDrawUnderline = true)
        {
            if (!bDrawUnderline)
                return;

            if (!maps.PDFOptions.behavior[OptionsKey.ShowFieldsUnderline.ToString()])
                return;

            // The line sits yAdjustment below the text baseline and spans the field's full scaled
            // length.
            PDFjet.NET.Line line = new PDFjet.NET.Line();
            line.SetStartPoint(x, y + yAdjustment);
            line.SetEndPoint(x+ width, y+ yAdjustment);
            line.SetPattern("[2] 0");
            maps.PDFPage.SetLinePattern("[2] 0");
            line.SetColor(maps.PDFOptions.color[OptionsKey.FieldColour.ToString()]);
            line.PlaceIn(maps.PDFContainer, 0, 0);
            line.DrawOn(maps.PDFPage);
        }

        /// <summary>
        /// Fills a light grey (0xD3D3D3) rectangle whose bottom edge is yAdjustment below y. It
        /// draws nothing unless bDrawBackground is true, which is not the default.
        /// </summary>
        private void DrawBackgroundColor(PDFPageSetting maps, double x, double y, double height, double width, bool bDrawBackground = false)
        {
            if (!bDrawBackground)
                return;

            maps.PDFPage.SetBrushColor(0xD3D3D3);
            // FillRect is called on the page itself, so the container's X and Y are added here.
            // Other drawing in this class goes through PlaceIn with the container instead.
            maps.PDFPage.FillRect(
                x + maps.PDFContainerX,
                y + maps.PDFContainerY - height + yAdjustment,
                width, height);
        }

        /// <summary>
        /// Horizontal shift for a field in a horizontally repeating area. An "index" attribute
        /// places the field at its copy: for example, length 100, index 3 and startIndex 1 give
        /// 200.
        /// </summary>
        private int GetFieldOffsetX(Dictionary<string, string> attributes, int repeatLength, int repeatAmount, int startIndex)
        {
            int OffsetX = 0;
            if (attributes.ContainsKey("index") &&!string.IsNullOrEmpty(attributes["index"]))
            {
                var index = Common.ToInt(attributes["index"].ToString());

                OffsetX = repeatLength * (index - startIndex);
            }
            else if (attributes.ContainsKey("rightRepeatArea") && attributes["rightRepeatArea"]!="False")
            {
                // A field flagged as right of the repeat area moves past all extra copies. For
                // example, 4 repeats of length 100 give 300. Any value other than exactly "False"
                // counts as set.
                OffsetX = repeatLength * (repeatAmount - 1);
            }

            return OffsetX;
        }

        /// <summary>
        /// Vertical counterpart of GetFieldOffsetX, using the repeat area's height and the
        /// "underRepeatArea" attribute. Again, any value other than exactly "False" counts as set.
        /// </summary>
        private int GetFieldOffsetY(Dictionary<string, string> attributes, int repeatHeight, int repeatAmount, int startIndex)
        {
            int OffsetY = 0;
            if (attributes.ContainsKey("index") && !string.IsNullOrEmpty(attributes["index"]))
            {
                var index = Common.ToInt(attributes["index"].ToString());
                
                OffsetY = repeatHeight * (index - startIndex);
                
            }
            else if (attributes.ContainsKey("underRepeatArea") && attributes["underRepeatArea"]!="False")
            {
                OffsetY = repeatHeight * (repeatAmount - 1);
            }
            return OffsetY;
        }

        /// <summary>
        /// Sums the Height of all line boxes, giving 0 when there are none.
        /// </summary>
        private int GetFieldHeight()
        {
            int height = 0;
            if (this.TextLine == null)
                return height;

            foreach (var line in this.TextLine)
            {
                height = height + Common.ToInt(line.Height);
            }
            return height;
        }

        /// <summary>
        /// Joins the Lock, Secure, Hold and Derived letters in that order, each only when its Show
        /// option is on, and wraps the result in brackets. For example, Lock and Derived shown
        /// gives "(LD)", and nothing shown gives an empty string.
        /// </summary>
        private string GetAcronymText(State state, PDFPageSetting maps)
        {
            string ret = string.Empty;
            ret += maps.PDFOptions.behavior[OptionsKey.ShowLocks.ToString()] ? state.Lock : "";
            ret += maps.PDFOptions.behavior[OptionsKey.ShowSecures.ToString()] ? state.Secure : "";
            ret += maps.PDFOptions.behavior[OptionsKey.ShowHolds.ToString()] ? state.Hold : "";
            ret += maps.PDFOptions.behavior[OptionsKey.ShowDerived.ToString()] ? state.Derived : "";

            if (!string.IsNullOrEmpty(ret))
            {
                ret = "(" + ret + ")";
            }
            return ret;
        }


        /// <summary>
        /// Resolves the named font from the page settings and reports through italic whether
        /// italics were applied.
        /// </summary>
        private PDFjet.NET.Font getFont(PDFPageSetting maps, string f, bool issued, out bool italic)
        {
            italic = false;
            PDFjet.NET.Font font = null;
            var fnt = maps.GetFont(f);
            if(fnt==null)
            {
                // An unknown font name falls back to the regular typeface at size 6 in italics.
                font = new PDFjet.NET.Font(maps.PDFFile, maps.fontTypeface);
                font.SetSize(6);
                font.SetItalic(true);
                italic = true;
            }
            else {
                // && binds tighter than ||, so the bold face is used when the font is bold, or
                // when ModifiedBold is on and the field is not issued.
                font = new PDFjet.NET.Font(maps.PDFFile, fnt.Bold == "1" || maps.PDFOptions.behavior[OptionsKey.ModifiedBold.ToString()] && !issued
                    ? maps.fontBold : maps.fontTypeface);
                // The stored font size is scaled by Common.PDFScale and then passed through
                // Common.Unite.
                font.SetSize(Common.Unite((double)(fnt.FontSize * (double)(Common.PDFScale) * 1.0f)));

                // Issued fields never get italics. Other fields get italics when the font is
                // italic or the ModifiedItalic option is on.
                if (issued)//issued state should not be changed
                {
                    font.SetItalic(false);
                    italic = false; 
                }
                else
                {
                    italic = fnt.Italic == "1" || maps.PDFOptions.behavior[OptionsKey.ModifiedItalic.ToString()] ? true : false;
                    font.SetItalic(italic);
                }
            }

            return font;
        }

        /// <summary>
        /// Draws a selection shape into the box bounded by the two corners. Most shapes become one
        /// PDFjet Point centred in the box, and Hexagon becomes a closed Path. A cross or tick mark
        /// is drawn first, and the shape itself is drawn last.
        /// </summary>
        public void BuildPDFShape(PDFPageSetting maps,
            string TLX, string TLY, string BRX, string BRY,
            string shapeType, string selectionMode, bool fillShape, int borderWidth = 1)
        {
            // width and height here hold the converted right and bottom coordinates. The real box
            // size is taken as a difference below.
            double x = Common.Unite(TLX, maps.PaddingX, Common.PDFScale);
            double y = Common.Unite(TLY, maps.PaddingY, Common.PDFScale);
            double width = Common.Unite(BRX, maps.PaddingX, Common.PDFScale);
            double height = Common.Unite(BRY, maps.PaddingY, Common.PDFScale);

            // For example, a scaled box from (10, 20) to (30, 36) is 20×16, with its centre near
            // (20, 29) once the +1 on cy is added, and R = 8 − borderWidth.
            var newWidth = width - x;
            var newHeight = height - y;
            var cx = Common.Unite(x + newWidth / 2.0);
            var cy = Common.Unite(y + newHeight / 2.0) + 1;
            var R = Common.Unite((newWidth > newHeight ? newHeight : newWidth) / 2.0) - borderWidth;

            PDFjet.NET.Path path = new PDFjet.NET.Path();
            PDFjet.NET.Point pt = new PDFjet.NET.Point(cx, cy);
            pt.SetRadius(R);
            pt.SetColor(0);

            // The switch picks the Point's shape. CircleInSquare draws its outer box at once, and
            // Hexagon swaps the Point for a Path. Any other name leaves the Point's shape as it
            // was constructed.
            switch (shapeType)
            {
                case "Circle":
                    pt.SetShape(PDFjet.NET.Point.CIRCLE);
                    break;
                case "Square":
                    pt.SetShape(PDFjet.NET.Point.BOX);
                    break;
                // The outer box uses the same centre and radius as the inner circle and is drawn
                // right away, before any mark or the circle.
                case "CircleInSquare":
                    pt.SetShape(PDFjet.NET.Point.CIRCLE);
                    var Outpt = new PDFjet.NET.Point(cx, cy);
                    Outpt.SetRadius(R);
                    Outpt.SetColor(0);
                    Outpt.SetShape(PDFjet.NET.Point.BOX);
                    Outpt.PlaceIn(maps.PDFContainer);
                    Outpt.DrawOn(maps.PDFPage);
                    break;
                case "Triangle":
                    pt.SetShape(PDFjet.NET.Point.UP_ARROW);
                    break;
                // Same vertex formulas as BuildHexagon, using half sizes less borderWidth. The
                // points are relative to the box's top-left, and PlaceIn later shifts them by (x,
                // y). Setting pt to null routes the final drawing to the path.
                case "Hexagon":
                    pt = null;
                    var sin = Math.Sin(Math.PI / 3);
                    newWidth = newWidth / 2.0 - borderWidth;
                    newHeight = newHeight / 2.0 - borderWidth;
                    if (newWidth <= newHeight)
                    { 
                        var R1 = newWidth * sin;
                        path.Add(new PDFjet.NET.Point(borderWidth + newWidth / 2, newHeight - R1));
                        path.Add(new PDFjet.NET.Point(borderWidth + 3 * newWidth / 2, newHeight - R1));
                        path.Add(new PDFjet.NET.Point(borderWidth + newWidth * 2, newHeight));
                        path.Add(new PDFjet.NET.Point(borderWidth + 3 * newWidth / 2, newHeight + R1));
                        path.Add(new PDFjet.NET.Point(borderWidth + newWidth / 2, newHeight + R1));
                        path.Add(new PDFjet.NET.Point(borderWidth, newHeight));
                    }
                    else
                    { 
                        var r1 = newHeight / sin;
                        path.Add(new PDFjet.NET.Point(borderWidth + newWidth - r1 / 2, borderWidth ));
                        path.Add(new PDFjet.NET.Point(borderWidth + newWidth + r1 / 2, borderWidth ));
                        path.Add(new PDFjet.NET.Point(borderWidth + newWidth + r1, newHeight));
                        path.Add(new PDFjet.NET.Point(borderWidth + newWidth + r1 / 2, newHeight * 2 + borderWidth));
                        path.Add(new PDFjet.NET.Point(borderWidth + newWidth -r1 / 2, newHeight * 2 + borderWidth));
                        path.Add(new PDFjet.NET.Point(borderWidth + newWidth - r1, newHeight));
                    }
                    path.SetClosePath(true);
                    path.SetColor(0);
                    path.SetFillShape(false);
                    break;
                case "InvertedTriangle":
                    pt.SetShape(PDFjet.NET.Point.DOWN_ARROW);
                    break;
                case "Diamond":
                    pt.SetShape(PDFjet.NET.Point.DIAMOND);
                    break;
                case "Underline":
                    // Moves the Point to 3 units left of the box's bottom-right corner and draws
                    // it as a horizontal dash.
                    pt.SetPosition(Common.Unite(x + newWidth) - 3, Common.Unite(y + newHeight));
                    pt.SetShape(PDFjet.NET.Point.H_DASH);
                    break;
            }

            // Fill mode colours and fills whichever object will be drawn (the Point or the hexagon
            // Path) with ModifiedColour, but only when fillShape is true.
            if (SelectionMode.Fill.ToString().Equals(selectionMode))
            {
                if (fillShape != false)
                {
                    if (pt != null)
                    {
                        pt.SetColor(maps.PDFOptions.color[OptionsKey.ModifiedColour.ToString()]);
                        pt.SetFillShape(fillShape);
                    }
                    else
                    {
                        path.SetColor(maps.PDFOptions.color[OptionsKey.ModifiedColour.ToString()]);
                        path.SetFillShape(true);
                    }
                }
            }
            else if (SelectionMode.Cross.ToString().Equals(selectionMode))
            {
                // Cross mode overlays a filled "multiply" Point with the same centre and radius,
                // in ModifiedColour.
                if (fillShape != false)
                {
                    var cross = new PDFjet.NET.Point(cx, cy);
                    cross.SetShape(PDFjet.NET.Point.MULTIPLY);
                    cross.PlaceIn(maps.PDFContainer);
                    cross.SetRadius(R);
                    cross.SetColor(maps.PDFOptions.color[OptionsKey.ModifiedColour.ToString()]);
                    cross.SetFillShape(true);
                    cross.DrawOn(maps.PDFPage);
                }
            }
            else if (SelectionMode.Tick.ToString().Equals(selectionMode))
            {
                // Tick mode draws an open black polyline relative to the box. For a 20×20 box, r =
                // 5 and the points are (5, 10), (10, 15) and (20, 5), shifted by (x, y).
                if (fillShape != false)
                {
                    cx = newWidth / 2.0;
                    cy = newHeight / 2.0;
                    var r = (newWidth > newHeight ? newHeight : newWidth) / 4.0;

                    PDFjet.NET.Path tick = new PDFjet.NET.Path();
                    tick.Add(new PDFjet.NET.Point(cx - r, cy));
                    tick.Add(new PDFjet.NET.Point(cx, cy + r));
                    tick.Add(new PDFjet.NET.Point(cx + 2*r, cy - r));
                    tick.SetClosePath(false);
                    tick.SetColor(0);
                    tick.SetFillShape(false);
                    tick.PlaceIn(maps.PDFContainer, x, y);
                    tick.DrawOn(maps.PDFPage);
                }
            }

            // Drawing the shape last puts its outline over any mark drawn above.
            if (pt != null)//Has the Point object
            {
                pt.PlaceIn(maps.PDFContainer);
                pt.DrawOn(maps.PDFPage);
            }
            else
            {
                path.PlaceIn(maps.PDFContainer, x, y);
                path.DrawOn(maps.PDFPage);
            }
        }

        /// <summary>
        /// Returns the bounding box of all line boxes, where each box spans from Y − Height to Y
        /// and from X to X + Length. FieldArea is a struct, so both of its fields must be assigned
        /// before it is returned.
        /// </summary>
        internal FieldArea GetFieldArea()
        {
            FieldArea fa;
            if (this.TextLine != null)
            {
                // Start values of 10000 and 0 are replaced by the first line's edges. Coordinates
                // are assumed to lie within this range.
                int TopValue = 10000;
                int BottomValue = 0;
                int LeftValue = 10000;
                int RightValue = 0;

                foreach (var line in this.TextLine)
                {
                    // For example, lines (X 10, Y 50, H 12, L 30) and (X 10, Y 70, H 12, L 40)
                    // give top 38, bottom 70, left 10 and right 50.
                    var top = Common.ToInt(line.Y) - Common.ToInt(line.Height);
                    var bottom = Common.ToInt(line.Y);
                    var left = Common.ToInt(line.X);
                    var right = Common.ToInt(line.X) + Common.ToInt(line.Length);

                    TopValue = TopValue < top ? TopValue : top;
                    BottomValue = BottomValue > bottom ? BottomValue : bottom;
                    LeftValue = LeftValue < left ? LeftValue : left;
                    RightValue = RightValue > right ? RightValue : right;
                }


                fa.RightBottom = new RightBottom(RightValue, BottomValue);
                fa.TopLeft = new TopLeft(LeftValue, TopValue);
            }
            else
            {
                // With no lines the box is inverted (top-left 10000, right-bottom 0), so it has no
                // extent.
                fa.RightBottom = new RightBottom(0, 0);
                fa.TopLeft = new TopLeft(10000, 10000);
            }
            return fa;
        }

        /// <summary>
        /// These three checks return false without a repeat area. Otherwise they pass this field's
        /// bounding box to the matching RepeatArea test.
        /// </summary>
        internal bool isInRepeatArea(RepeatArea PDFRepeatArea)
        {
            if (PDFRepeatArea == null)
                return false;
            FieldArea fa = this.GetFieldArea();
            return PDFRepeatArea.bInRepeatArea(fa);
        }

        internal bool isUnderRepeatArea(RepeatArea PDFRepeatArea)
        {
            if (PDFRepeatArea == null)
                return false;
            FieldArea fa = this.GetFieldArea();
            return PDFRepeatArea.bUnderRepeatArea(fa);
        }

        internal bool isRightRepeatArea(RepeatArea PDFRepeatArea)
        {
            if (PDFRepeatArea == null)
                return false;
            FieldArea fa = this.GetFieldArea();
            return PDFRepeatArea.bRightRepeatArea(fa);
        }

        /// <summary>
        /// Uses the first line box only. It is true when that box's X lies within the area's
        /// horizontal span, inclusive, and its Y is strictly greater than the area's bottom.
        /// </summary>
        public virtual bool IsUnderRepeatArea(TopLeft tl, RightBottom rb)
        {
            if (this.TextLine != null)
            {
                var line = this.TextLine.FirstOrDefault();
                if (line != null)
                {
                    var x = Common.ToInt(line.X);
                    var y = Common.ToInt(line.Y);
                    if (x >= tl.Left && x <= rb.Right)
                        return y > rb.Bottom;
                }
            }

            return false;
        }

        /// <summary>
        /// Appends the repeat-area class and, when Common.IsTure accepts IsArray, Common.Repeated,
        /// each after a space. A null class starts from empty, so the result may begin with a
        /// space.
        /// </summary>
        public string BuildClass(string cls)
        {
            if (cls == null)
                cls = string.Empty;
            if (UnderRepeatArea)
                cls += " " + Common.UnderReapeatAreaClass;
            if (Common.IsTure(IsArray))
                cls += " " + Common.Repeated;
            return cls;
        }

        /// <summary>
        /// Yields one point per line box: its top-left corner (Y − Height) when minimal is true,
        /// otherwise its bottom-left corner (X, Y).
        /// </summary>
        public override IEnumerable<Point> GetPoints(bool minimal)
        {
            if (TextLine == null)
                yield break;

            foreach (var line in TextLine)
            {
                if (minimal)
                    yield return new Point(Common.ToInt(line.X), Common.ToInt(line.Y) - Common.ToInt(line.Height));
                else
                    yield return new Point(Common.ToInt(line.X), Common.ToInt(line.Y));
            }
        }

        /// <summary>
        /// Decodes a field's numeric state into lock, secure, hold and derived letters plus issued,
        /// option and read-only flags.
        /// </summary>
        public class State
        {
            /// <summary>
            /// Indexed by bit position: bits 0–3 are the L, S, H and D letters, bits 8, 9 and 11
            /// are named flags, and the empty entries decode to nothing.
            /// </summary>
            private string[] stateArr = new string[]{
                "L","S","H","D","","","","","issued_option","option","","readonly"
            };
            private string _l = "", _s = "", _h = "", _d = "";

            public bool Issued { get; set; }
            public string Lock { get { return _l; } set { _l = value; } }
            public string Secure { get { return _s; } set { _s = value; } }
            public string Hold { get { return _h; } set { _h = value; } }
            public string Derived { get { return _d; } set { _d = value; } }
            private bool _r = false;
            public bool Readonly { get { return _r; } set { _r = value; } }
            private bool _o = false;
            public bool Option { get { return _o; } set { _o = value; } }

            /// <summary>
            /// value must parse as an int, and int.Parse throws otherwise. For example, "257" is
            /// not issued and has Lock "L", while "2" is issued and has Secure "S".
            /// </summary>
            public State(string value)
            {
                this.Readonly = false;
                var lvl = int.Parse(value);
                // Values from 256 to 2047 lose the 256 bit and count as not issued. Values below
                // 256 or at least 2048 stay whole and count as issued.
                int state = lvl >= 2048 ? 0 : lvl >= 256 ? 256 : 0;
                this.Issued = (state == 0);
                lvl -= state;

                var str = ",";
                var pos = stateArr.Length;
                // Walks from the highest bit down, subtracting each power of two that fits and
                // recording its name. Because pos is decremented inside Math.Pow, stateArr[pos +
                // 1] is the name for the bit just tested.
                while (lvl > 0 && pos > -1)
                {
                    var v = (int)Math.Pow(2, pos--);
                    if (lvl >= v)
                    {
                        lvl -= v;
                        str += stateArr[pos + 1] + ",";
                    }
                }

                // The name list starts with a comma, so the split also yields empty items, which
                // match no case. "issued_option" marks the state as issued even after the 256
                // check.
                foreach (var item in str.Split(','))
                {
                    switch (item)
                    {
                        case "S":
                            _s = "S";
                            break;
                        case "L":
                            _l = "L";
                            break;
                        case "H":
                            _h = "H";
                            break;
                        case "D":
                            _d = "D";
                            break;
                        case "readonly":
                            _r = true;
                            break;
                        case "issued_option":
                            _o = true;
                            this.Issued = true;
                            break;
                        case "option":
                            _o = true;
                            break;
                    }
                }
            }
        }
    }
}
