/*
 * Describes one plotted series: its points plus line, symbol and fill styling. The 3D plot control
 * copies each styling property onto a new data series, then adds the points in list order.
 */
using BelneLia.Visualisation.Controls.Plot; //plot styles
using System.Collections.Generic; //point collections
using System.Windows.Media;

namespace BelneLia.EDR.Components.Plot
{
    public class LineData
    {
        /// <summary>
        /// The colours are nullable because a Color struct value cannot be a compile-time default
        /// parameter, so null stands in for black.
        /// </summary>
        public LineData(LineStyle linestyle = LineStyle.SolidLine,
                        System.Windows.Media.Color? linecolor = null,
                        string linelabel = "",
                        SymbolStyle symbolstyle = SymbolStyle.NoSymbol,
                        System.Windows.Media.Color? symbolColour = null,
                        double symbolScale = 1,
                        double linewidth = 1)
        {
            //constructor
            Points = new List<PointData>(); //empty point collection
            Linestyle = linestyle;
            Linelabel = linelabel;
            SymbolStyle = symbolstyle;
            SymbolScale = symbolScale;
            // A null colour falls back to black, so SymbolColour and Linecolor always hold a
            // colour after construction.
            if (symbolColour == null)
            {
                SymbolColour = System.Windows.Media.Colors.Black;
            }
            else if (symbolColour != null)
            {
                SymbolColour = (System.Windows.Media.Color)symbolColour;
            }
            if (linecolor == null)
            {
                Linecolor = System.Windows.Media.Colors.Black;
            }
            else if (linecolor != null)
            {
                Linecolor = (System.Windows.Media.Color)linecolor;
            }
            Linewidth = linewidth;
        }

        public void Add(PointData point)
        { Points.Add(point); }

        /// <summary>
        /// The order of this list is the order in which the points reach the series, and Add
        /// appends to the end.
        /// </summary>
        public List<PointData> Points { get; set; }
        public LineStyle Linestyle { get; set; }
        public double Linewidth { get; set; }
        public System.Windows.Media.Color Linecolor { get; set; }
        public string Linelabel { get; set; }
        public SymbolStyle SymbolStyle { get; set; }
        public System.Windows.Media.Color SymbolColour { get; set; }
        public double SymbolScale { get; set; }
        /// <summary>
        /// DataSourceType and FillBrush are not set by the constructor, so they keep their type
        /// defaults (null for FillBrush) unless assigned.
        /// </summary>
        public PlotDataSourceType DataSourceType { get; set; }

        public Brush FillBrush { get; set; }
    }
}
