/*
 * Holds one data series together with its line, symbol, fill and label-font styling and the
 * switches that show or hide the series, its line, symbols, fill, point labels, legend entry,
 * line-end labels and hi-lo marks.
 */
using System.Windows;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Plot
{
    internal class DataSeriesProperties
	{
		private string _label;
		internal IDataSeries DataSeries;
		internal LineStyle LineStyle;
		internal SymbolStyle SymbolStyle;
		internal double LineWidth;
		internal Color LineColour;
		internal Color SymbolColour;
		internal Brush FillBrush;
		internal FontFamily LabelFontFamily;
		internal bool IsLabelFontBold;
		internal bool IsLabelFontItalic;
		internal bool IsLabelFontUnderline;
		internal double SymbolScale;
		internal bool Visible;
		internal bool LineVisible;
		internal bool SymbolVisible;
		internal bool FillVisible;
		internal bool PointLabelVisible;
		internal bool LegendVisible;
		internal bool LineLabelStartVisible;
		internal bool LineLabelEndVisible;
		internal bool HiLoTicksVisible;
		internal bool HiLoLineVisible;

		public string Label 
		{
			get { return _label; }
			set {
				// An equal value is not stored again; there is no change notification, so the
				// comparison only skips a redundant assignment.
				if(value != _label){
					_label = value;
				}
			}
		}
	}
}
