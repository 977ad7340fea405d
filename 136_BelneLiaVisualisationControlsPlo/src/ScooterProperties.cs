/*
 * Holds the label text, font and colours, line styling, visibility, type, linked axis and
 * intersect-display switches for one scooter, with Label supplying a fallback name.
 */
using System.Windows;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Plot
{
    internal class ScooterProperties
	{
		internal string LabelText;
		internal Color LabelColour;
		internal Color LabelBackgroundColour;
		internal FontFamily LabelFontFamily;
		internal bool IsLabelFontBold;
		internal bool IsLabelFontItalic;
		internal bool IsLabelFontUnderline;

		internal IGraphScooter Scooter;
		internal LineStyle LineStyle;
		internal double LineWidth;
		internal Color LineColour;
		internal bool Visible;
		internal ScooterType ScooterType;
		internal PlotAxisID LinkedAxisId;
		internal bool ShowIntersectValues;
		internal bool ShowIntersectTicks;

		public string Label 
		{
			get
			{
				// Null and empty text both fall back to the shared "unnamedText" resource rather
				// than returning an empty label.
				if (string.IsNullOrEmpty(LabelText))
				{
					return (string)PlotSupport.Resources["unnamedText"];
				}
				else
				{
					return LabelText;
				}
			}
		}
	}
}
