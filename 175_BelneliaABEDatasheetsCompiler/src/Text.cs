/*
 * Represents one positioned text item and renders it either as an HTML span or onto a PDFjet page.
 * UpdateRepeatInfo sets the Repeated and UnderRepeatArea flags that the renderers read. GetHtml
 * turns those flags into CSS classes, and GetPDF shifts under-area text by the page's ShiftLength.
 * GetPDF also picks the PDF face and sends texts holding certain Greek letters through
 * DrawSymbols. Every PDF path ends in DrawText, which reads the Value property, so the helpers
 * pass each piece to draw by assigning it to Value.
 */
namespace Belnelia.ABE.Datasheets.Compiler
{
    using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
    using PDFjet.NET;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Xml.Serialization;



    [XmlType("Text")]
    public class Text : HtmlConverter
    {
        /// <summary>
        /// X Position
        /// </summary>
        [XmlAttribute("X")]
        public string X { get; set; }

        /// <summary>
        /// Y Position
        /// </summary>
        [XmlAttribute("Y")]
        public string Y { get; set; }

        /// <summary>
        /// Text Value
        /// </summary>
        [XmlAttribute("Text")]
        public string Value { get; set; }

        /// <summary>
        /// Text Font
        /// </summary>
        [XmlAttribute("Font")]
        public string Font { get; set; }

        /// <summary>
        /// Text Orientation
        /// </summary>
        [XmlAttribute("Orientation")]
        public string Orientation { get; set; }

        /// <summary>
        /// Not serialised, so this flag does not survive a copy made through serialisation, unlike
        /// UnderRepeatArea.
        /// </summary>
        [XmlIgnore()]
        public bool Repeated { get; set; }


        [XmlAttribute("UnderRepeatArea")]
        public bool UnderRepeatArea { get; set; }


        #region HTML Converter

        public override string GetHtml(PageSetting maps)
        {
            var font = maps.GetFont(Font);
            // The vertical padding is reduced by the font size before being combined with Y, while
            // X gets the plain horizontal padding.
            var y = Common.Unite(Y, maps.PaddingY - Common.ToInt(font.Size));
            var x = Common.Unite(X, maps.PaddingX);
            var fontClass = font.GetClsName("txt");
            // Repeated takes precedence, so a text with both flags gets only the repeated class.
            if (Repeated)
            {
                fontClass += " " + Common.Repeated;
            }
            else if (UnderRepeatArea)
            {
                fontClass += " " + Common.UnderReapeatAreaClass;
            }

            var element = new HtmlElement("span", null, fontClass);
            element.AddStyle("left", Common.Round(x));
            element.AddStyle("top", Common.Round(y));
            if (!string.IsNullOrEmpty(Orientation))
            {
                // Orientation "900" becomes 900 / 300 * 90 = 270 degrees, rotated about the
                // bottom-left corner.
                element.AddStyle("-ms-transform", "rotate(" + (Common.ToInt(Orientation) / 300 * 90) + "deg)");
                element.AddStyle("-ms-transform-origin", "left bottom");
                element.AddStyle("-moz-transform", "rotate(" + (Common.ToInt(Orientation) / 300 * 90) + "deg)");
                element.AddStyle("-moz-transform-origin", "left bottom");
                element.AddStyle("-webkit-transform", "rotate(" + (Common.ToInt(Orientation) / 300 * 90) + "deg)");
                element.AddStyle("-webkit-transform-origin", "left bottom");
                element.AddStyle("width", "-ms-fit-content");
                element.AddStyle("width", "-webkit-fit-content");
                element.AddStyle("width", "-moz-fit-content");
            }

            element.Content = Value;

            HtmlElement conatiner;
            // A repeated span gets index 0 and is wrapped in a div carrying
            // Common.RepeatContainer; other spans are returned bare.
            if (!Repeated)
                return element.ToString();
            else
            {
                element.AddProp("index", "0");
                conatiner = new HtmlElement("div", null, Common.RepeatContainer);
                conatiner.Add(element);

                return conatiner.ToString();
            }
        }

        #endregion HTML Converter

        #region PDF Converter

        public override void GetPDF(PDFPageSetting maps)
        {
            var fontInfo = maps.GetFont(Font);
            int offsetX = 0;
            int offsetY = 0;

            // Without a font record nothing is drawn.
            if (fontInfo == null)
                return;
            // Bold "0" selects the regular face and any other value the bold face; italic is on
            // for every Italic value except "0".
            var font = new PDFjet.NET.Font(maps.PDFFile, fontInfo.Bold == "0" ? maps.fontTypeface : maps.fontBold);
            font.SetSize(fontInfo.FontSize * Common.PDFScale * 1d);
            font.SetItalic(fontInfo.Italic != "0");

            //under repeat area?

            if (UnderRepeatArea)
            {
                // ShiftLength is copied in by TemplateWithData.GetPDF as (rows on that page - 1)
                // times the row increment. Under-area text therefore moves past the rows added on
                // its page, along the repeat direction.
                if (maps.PDFRepeatDirection == RepeatAreaDirection.Horizontal)
                {
                    offsetX = maps.ShiftLength;
                }
                else
                {
                    offsetY = maps.ShiftLength;
                }
            }


            // The Symbol and Gigi fonts switch to dedicated faces, get no italic setting and skip
            // the Greek-letter handling.
            if (maps.GetFont(Font).FontName == "Symbol")
            {
                font = new PDFjet.NET.Font(maps.PDFFile, maps.fontAlt);
                font.SetSize(fontInfo.FontSize * Common.PDFScale * 1d);
                DrawText(maps, font, offsetX, offsetY);
                return;
            }
            if (maps.GetFont(Font).FontName == "Gigi")
            {
                font = new PDFjet.NET.Font(maps.PDFFile, maps.fontKurve);
                font.SetSize(fontInfo.FontSize * Common.PDFScale * 1d);
                DrawText(maps, font, offsetX, offsetY);
                return;
            }

            // Any of these five letters anywhere in Value sends the text through DrawSymbols.
            bool containsSymbols = Value.Contains("ρ") || Value.Contains("ω") || Value.Contains("λ") || Value.Contains("μ") || Value.Contains("η");

            if (containsSymbols)
            {
                DrawSymbols(maps, font, offsetX, offsetY);
                return;
            }

            DrawText(maps, font, offsetX, offsetY);
            return;
        }

        /// <summary>
        /// Splits Value into runs. Plain runs are drawn with fontTypeface, and each listed Greek
        /// letter is drawn as its mapped Latin letter with fontAlt, the face GetPDF uses for the
        /// Symbol font. The incoming font is replaced, so GetPDF's bold choice has no effect here.
        /// Afterwards Value holds the last piece drawn.
        /// </summary>
        private void DrawSymbols(PDFPageSetting maps, PDFjet.NET.Font font, int offsetX, int offsetY)
        {
            IDictionary<string, string> dic1 = new Dictionary<string, string> { };
            dic1.Add(new KeyValuePair<string, string>("ρ", "r"));
            dic1.Add(new KeyValuePair<string, string>("ω", "w"));
            dic1.Add(new KeyValuePair<string, string>("λ", "l"));
            dic1.Add(new KeyValuePair<string, string>("μ", "m"));
            dic1.Add(new KeyValuePair<string, string>("η", "h"));
            int preLength = 0;
            var fontInfo = maps.GetFont(Font);
            // A Value made of exactly one listed letter is drawn as a single mapped character.
            if ((this.Value == "ρ") || (this.Value == "ω") || (this.Value == "λ") || (this.Value == "μ") || (this.Value == "η"))
            {
                Value = dic1[this.Value.TrimEnd()];
                font = new PDFjet.NET.Font(maps.PDFFile, maps.fontAlt);
                font.SetSize(Common.Unite(fontInfo.FontSize * Common.PDFScale * 1d));
                DrawText(maps, font, offsetX, offsetY);
                return;
            }

            char[] arrayChar = Value.ToCharArray();
            string str = "";
            for (int j = 0; j < arrayChar.Length; j++)
            {
                if (dic1.ContainsKey(arrayChar[j].ToString()))
                {
                    font = new PDFjet.NET.Font(maps.PDFFile, maps.fontTypeface);
                    font.SetSize(Common.Unite(fontInfo.FontSize * Common.PDFScale * 1d));
                    Value = str;
                    DrawText(maps, font, offsetX, offsetY);
                    // Advances past the run by an estimated width: font size times the rounded-up
                    // scale for each character not counted in preLength, plus 5. Example: the run
                    // "tan " before ω, with size 10 and a rounded scale of 1, gives 10 * 1 * 1 *
                    // (4 - 1) + 5 = 35.
                    offsetX += (int)(font.GetSize()) * Common.Ceiling(Common.PDFScale) * Common.Ceiling(1d) * (Value.Length - preLength) + 5;

                    Value = dic1[arrayChar[j].ToString()];
                    font = new PDFjet.NET.Font(maps.PDFFile, maps.fontAlt);
                    font.SetSize(Common.Unite(fontInfo.FontSize * Common.PDFScale * 1d));
                    DrawText(maps, font, offsetX, offsetY);
                    // The Greek letter itself advances the position by one font size times the
                    // rounded-up scale.
                    offsetX += (int)(font.GetSize()) * Common.Ceiling(Common.PDFScale) * Common.Ceiling(1d);
                    str = "";
                    preLength = 0;
                }
                else
                {
                    str = str + arrayChar[j].ToString();
                    // These narrow letters are tallied so they add nothing to the run's estimated
                    // width.
                    if ((arrayChar[j] == 'l') || (arrayChar[j] == 'i') || (arrayChar[j] == 'I') || (arrayChar[j] == 'f')
                        || (arrayChar[j] == 't') || (arrayChar[j] == 'F'))
                    {
                        preLength = preLength + 1;
                    }
                }
            }
            // Draws any text left after the last Greek letter.
            if (str != "")
            {
                font = new PDFjet.NET.Font(maps.PDFFile, maps.fontTypeface);
                font.SetSize(Common.Unite(fontInfo.FontSize * Common.PDFScale * 1d));
                Value = str;
                DrawText(maps, font, offsetX, offsetY);
            }
        }

        private void DrawText(PDFPageSetting maps, PDFjet.NET.Font font, int offsetX, int offsetY)
        {
            var fontInfo = maps.GetFont(Font);
            var text = new PDFjet.NET.TextLine(font, Value);

            // The gap between the record's Size and its FontSize, divided by the scale and
            // floored; for example, Size 12, FontSize 10 and scale 1 give 2.
            int downwardOffset = (int)(Math.Floor((Common.ToDouble(fontInfo.Size) - fontInfo.FontSize) / Common.PDFScale));//Fontsize记录在ydata表里的部分是不是需要变大后再向下平移

            if (!string.IsNullOrEmpty(Orientation))
            {
                // Orientation divided by 10 gives the PDFjet direction, so "900" gives 90. At 90
                // the gap moves the text left and at 270 right; other angles keep their offsets.
                var orientation = Common.ToInt(Orientation) / 10;
                text.SetTextDirection(orientation);
                switch (orientation)
                {
                    case 90:
                        {
                            offsetX = offsetX - downwardOffset;  //文字方向是90度的时候，文字应该向左平移
                            break;
                        }
                    case 270:
                        {
                            offsetX = offsetX + downwardOffset; //文字方向是270度的时候，文字应该向右平移
                            break;
                        }
                    default: break;
                }
            }
            else
            {
                // Unrotated text has the gap subtracted from its vertical offset.
                offsetY = offsetY - downwardOffset;

            }

            // Offsets are added to the raw coordinates before Common.Unite applies padding and
            // scale. The line is placed relative to PDFContainer, so that container and PDFPage
            // must already be set on maps.
            text.SetPosition(Common.Unite((Common.ToInt(X) + offsetX).ToString(), maps.PaddingX, Common.PDFScale), Common.Unite((Common.ToInt(Y) + offsetY).ToString(), maps.PaddingY, Common.PDFScale));
            text.PlaceIn(maps.PDFContainer, 0d, 0d);
            text.DrawOn(maps.PDFPage);
        }

        #endregion PDF Converter

        private bool bIsInRepeatArea(PDFPageSetting maps)
        {
            // With no repeat area on the settings, none of these position tests can be true.
            if (maps.PDFRepeatArea == null)
                return false;
            FieldArea obj = GetTextArea();

            return maps.PDFRepeatArea.bInRepeatArea(obj);
        }

        private bool bIsUnderRepeatArea(PDFPageSetting maps)
        {
            if (maps.PDFRepeatArea == null)
                return false;
            FieldArea obj = GetTextArea();
            return maps.PDFRepeatArea.bUnderRepeatArea(obj);
        }

        private bool bIsRightRepeatArea(PDFPageSetting maps)
        {
            if (maps.PDFRepeatArea == null)
                return false;

            FieldArea obj = GetTextArea();
            return maps.PDFRepeatArea.bRightRepeatArea(obj);
        }

        /// <summary>
        /// Builds a zero-height box at Y, spanning from X to X plus the character count rather than
        /// the drawn width. The seeds only cap Top and Left at 10000 and floor Bottom and Right at
        /// 0. For example, X 100, Y 50 and "abc" give (100,50)-(103,50).
        /// </summary>
        private FieldArea GetTextArea()
        {
            FieldArea textArea;
            int iTop = 10000;
            int iBottom = 0;
            int iLeft = 10000;
            int iRight = 0;

            int Y1 = Common.ToInt(Y);
            int Y2 = Common.ToInt(Y);
            int X1 = Common.ToInt(X);
            int X2 = Common.ToInt(X) + Value.Length;

            iTop = iTop < Y1 ? iTop : Y1;
            iBottom = iBottom > Y2 ? iBottom : Y2;
            iLeft = iLeft < X1 ? iLeft : X1;
            iRight = iRight > X2 ? iRight : X2;

            textArea.RightBottom = new RightBottom(iRight, iBottom);
            textArea.TopLeft = new TopLeft(iLeft, iTop);
            return textArea;
        }

        /// <summary>
        /// create repeated text fields for repeated pages
        /// they are used for generating the PDF
        /// the converting to html is before json sent to client
        /// </summary>
        /// <param name="maps"></param>
        public void UpdateRepeatInfo(PageSetting maps, TopLeft tl, RightBottom rb)
        {
            var sX = Common.ToInt(X);
            var sY = Common.ToInt(Y);

            // Only Orientation "900" is adjusted, by subtracting half the measured width, rounded
            // up, from Y.
            if (Orientation == "900")
            {
                var fontInfo = maps.GetFont(Font);
                //if the orientation is verticaly, y is the left bottom point of the text
                var textWidth = CaculateTextWidth(fontInfo, Value);
                sY -= (int)Math.Ceiling(textWidth / 2);
            }

            // Only a text whose X lies within the area's horizontal span gets a flag, and flags
            // are only set, never cleared. With area (0,100)-(500,200), a text at (50,150) becomes
            // Repeated. At (50,250) it becomes UnderRepeatArea unless repeating horizontally, and
            // at (600,150) it gets neither flag.
            if (sX >= tl.Left && sX <= rb.Right)
            {
                if (sY > rb.Bottom)
                {
                    if (!maps.HorizontalRepeating)
                        UnderRepeatArea = true;
                    return;
                }
                else if (sY >= tl.Top)
                {
                    Repeated = true;
                }

            }
        }

        /// <summary>
        /// Measures the string with GDI+ against the screen device context, using the record's
        /// name, Size as a whole number and Bold. Any exception yields 0, which leaves Y unchanged.
        /// </summary>
        private float CaculateTextWidth(Font font, string text)
        {
            try
            {

                FontStyle fontStyle = (Common.IsTure(font.Bold)) ? FontStyle.Bold : FontStyle.Regular;
                System.Drawing.Font CurrentFont = new System.Drawing.Font(font.FontName, Common.ToInt(font.Size), fontStyle);
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
                {
                    SizeF proposedSize = g.MeasureString(text, CurrentFont);

                    return proposedSize.Width;
                }
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// Copies only these five properties, so Repeated and UnderRepeatArea start false on the
        /// copy.
        /// </summary>
        public Text Clone()
        {
            return new Text()
            {
                X = this.X,
                Y = this.Y,
                Font = this.Font,
                Orientation = this.Orientation,
                Value = this.Value
            };
        }
    }
}
