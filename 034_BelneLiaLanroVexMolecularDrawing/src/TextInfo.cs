/*
 * Records one text with its font size and its position relative to an element;
 * TrippleText.GetTextInformation returns these.
 */
using System.Windows;

namespace BelneLia.LanroVex.MolecularDrawing
{
    public class TextInfo
    {
        public string Text { get; set; }

        public Point RelativePoint { get; set; }

        public double FontSize { get; set; }

        public TextInfo()
        {
        }

        public TextInfo(Point relativePoint, string text, double fontSize)
        {
            RelativePoint = relativePoint;
            Text = text;
            FontSize = fontSize;
        }
    }
}
