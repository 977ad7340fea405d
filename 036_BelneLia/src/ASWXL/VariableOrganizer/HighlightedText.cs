namespace BelneLia.ASWXL.VariableOrganizer
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;

    /// <summary>
    /// A helper class which provides a series of functions to highlight a string.
    /// </summary>
    internal class HighlightedText
    {
        private Font _font;
        private int _bmpWidth;
        private int _bmpHeight;
        private string _text = string.Empty;
        private Dictionary<int, int> _highlights = new Dictionary<int, int>();
        private Color _highlightColor = Color.FromArgb(255, 255, 255, 0);

        /// <summary>
        /// Initializes a new instance of the <see cref="HighlightedText"/> class.
        /// </summary>
        /// <param name="font">The used font.</param>
        /// <param name="width">With of the image that should be generated.</param>
        /// <param name="height">Height of the image that should be generated.</param>
        public HighlightedText(Font font, int width, int height)
        {
            this._font = font;
            this._bmpWidth = width;
            this._bmpHeight = height;
        }

        /// <summary>
        /// Sets the text which should be highlighted.
        /// </summary>
        /// <param name="newText">The text which should been set as highlighted.</param>
        public void SetText(string newText)
        {
            this._text = newText;
        }

        /// <summary>
        /// Clears the the string regions which have been indicated by throughout this instance, as highlighted.
        /// </summary>
        public void ClearHighlightAreas()
        {
            this._highlights = new Dictionary<int, int>();
        }

        /// <summary>
        /// Adds a string region which should been set as highlighted.
        /// </summary>
        /// <param name="newKey">The start index of the desired area.</param>
        /// <param name="newVal">The length of the desired area.</param>
        public void AddHighlight(int newKey, int newVal)
        {
            // Ranges are keyed by start index, so adding a second range with the same start
            // replaces the earlier length.
            this._highlights[newKey] = newVal;
        }

        /// <summary>
        /// Creates a <see cref="Bitmap"/> of the given <see cref="_text"/> with highlighted areas (<see cref="_highlights"/>).
        /// </summary>
        /// <returns>To <see cref="_text"/> as highlighted text.</returns>
        public Bitmap GetBmp()
        {
            // A 1x1 fully transparent pixel is scaled up to the target size so the whole bitmap
            // starts transparent and only the shaded ranges and the glyphs are visible.
            Bitmap bmpTemp = new Bitmap(1, 1, PixelFormat.Format32bppArgb);
            bmpTemp.SetPixel(0, 0, Color.FromArgb(0, 0, 0, 0));

            Bitmap myBitmap = new Bitmap(bmpTemp, this._bmpWidth, this._bmpHeight);
            Graphics g = Graphics.FromImage(myBitmap);

            int strLength = this._text.Length;
            foreach (KeyValuePair<int, int> highlight in this._highlights)
            {
                // Ranges that run past the end of the text are skipped entirely rather than
                // clipped, so a stale range from earlier text draws nothing.
                if (highlight.Key + highlight.Value <= strLength)
                {
                    // Both edges are measured as prefixes of the text, so the width of the
                    // preceding characters is counted. For example, prefix widths of 20 and 50
                    // give a 30-pixel band starting at x = 19.
                    float leftRange = this.MeasureDisplayStringWidth(g, this._text.Substring(0, highlight.Key), this._font);
                    float rightRange = this.MeasureDisplayStringWidth(g, this._text.Substring(0, highlight.Key + highlight.Value), this._font);

                    int width = System.Convert.ToInt32(rightRange - leftRange);
                    int rightPostion = System.Convert.ToInt32(rightRange);
                    int leftPostion = System.Convert.ToInt32(leftRange);
                    // Shifts the band one pixel left, except at the image origin, to offset the
                    // extra pixel the measurement adds to every right edge.
                    if (leftPostion != 0)
                    {
                        leftPostion--;
                    }

                    // The upper bound is clamped to the bitmap width so that SetPixel is never
                    // called outside the image. A band that starts beyond the width draws nothing.
                    for (int i = leftPostion; i < ((width + leftPostion <= myBitmap.Width) ? width + leftPostion : myBitmap.Width); i++)
                    {
                        for (int k = 0; k < this._bmpHeight; k++)
                        {
                            myBitmap.SetPixel(i, k, this._highlightColor);
                        }
                    }
                }
            }

            // The text is drawn after the shading so that the glyphs sit on top of the yellow
            // bands.
            g.DrawString(this._text, this._font, new SolidBrush(Color.Black), 0f, 0f);

            g.Dispose();
            return myBitmap;
        }

        /// <summary>
        /// Measures the pixel width of the given string which would be drawn with the specified font.
        /// </summary>
        /// <param name="graphics">The target graphics</param>
        /// <param name="text">The displayed text.</param>
        /// <param name="font">The font which should be used to draw the string.</param>
        /// <returns>The pixel width of the given string.</returns>
        private float MeasureDisplayStringWidth(Graphics graphics, string text, Font font)
        {
            // Empty text returns zero without measuring, so a range starting at index 0 begins at
            // x = 0.
            if (text.Length == 0)
            {
                return 0f;
            }

            var format = new StringFormat();
            // Layout is limited to a 1000 by 1000 box, so text wider than this may wrap or clip
            // and distort the measured edge.
            var rect = new RectangleF(0f, 0f, 1000f, 1000f);
            var ranges = new CharacterRange[]
            {
              new CharacterRange(0, text.Length),
            };
            Region[] regions = new Region[1];

            format.SetMeasurableCharacterRanges(ranges);
            regions = graphics.MeasureCharacterRanges(text, font, rect, format);
            rect = regions[0].GetBounds(graphics);

            // Adds one pixel to the right edge of the measured bounds.
            return rect.Right + 1f;
        }
    }
}
