/*
 * Holds the drawing settings of one data series as a plain bag of internal fields: the series
 * itself, line and symbol styles, colours, fill brush, typeface, symbol scale and a group of
 * visibility switches. No field is validated or defaulted here, so readers get whatever was last
 * written, and the label alone sits behind a property.
 */
using System.Windows.Media;
using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Plot {
    internal class DataSeriesProperties {

        private string _label;

        internal IDataSeries DataSeries;
        internal LineStyle LineStyle;
        internal SymbolStyle SymbolStyle;
        internal double LineWidth;
        internal Color LineColour;
        internal Color SymbolColour;
        internal Brush FillBrush;
        internal Typeface LabelTypeface;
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

        /// <summary>
        /// Gets or sets the data series identification label.
        /// </summary>
        /// <value>The name.</value>
        public string Label {
            get { return _label; }
            // The equality check only skips assigning an identical string, and nothing else
            // happens on change, so the result is the same as a plain assignment.
            set { if (value != _label) _label = value; }
        }
    }
}
