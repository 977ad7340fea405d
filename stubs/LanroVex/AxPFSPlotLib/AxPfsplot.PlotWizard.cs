// Stand-in for the PFS plot ActiveX control (AxPFSPlotLib.AxPfsplot): the data-series members the plot-wizard tab
// calls. Each y variable is kept as a line of (x, y) points, x read from the x variable it is mapped to; values of
// 1.0E27 and above mark blank points and are left out. Legends, attributes, axis maps and scales are kept as given.
using System.Collections.Generic;
using System.Drawing;

namespace AxPFSPlotLib
{
    public partial class AxPfsplot
    {
        private const double Blank = 1.0E27;
        private readonly Dictionary<int, Dictionary<int, double>> xData = new Dictionary<int, Dictionary<int, double>>();
        private readonly Dictionary<int, Dictionary<int, double>> yData = new Dictionary<int, Dictionary<int, double>>();
        private readonly Dictionary<int, int> xVariables = new Dictionary<int, int>();
        private readonly Dictionary<int, int> axisMap = new Dictionary<int, int>();
        private readonly Dictionary<int, int> scales = new Dictionary<int, int>();
        private readonly Dictionary<int, string> legends = new Dictionary<int, string>();
        private readonly Dictionary<int, short[]> attributes = new Dictionary<int, short[]>();

        public bool Flipped { get; set; }
        public bool ReverseXAxis { get; set; }
        public bool AddTimeStamp { get; set; }
        public bool ShowLegend { get; set; }
        public bool ZeroLine { get; set; }
        public bool SquarePlot { get; set; }
        public bool DiagonalLine { get; set; }
        public bool Parametric { get; set; }
        public bool MultiYaxis { get; set; }
        public short MarkerSize { get; set; }
        public short nxvariables { get; set; }
        public short nvariables { get; set; }
        public short npoints { get; set; }

        public void SetXVariable(short variable, short xVariable) { xVariables[variable] = xVariable; }
        public void SetLegend(short variable, string text) { legends[variable] = text; }
        public void SetScale(short axis, short scale) { scales[axis] = scale; }
        public void SetAxisMap(short variable, short axis) { axisMap[variable] = axis; }
        public void SetInteger(short axis) { }

        /// <summary>A variable's line style, colour and symbol (0 each until set).</summary>
        public void GetAttribute(short variable, ref short line, ref short colour, ref short symbol)
        {
            short[] a;
            if (attributes.TryGetValue(variable, out a))
            {
                line = a[0];
                colour = a[1];
                symbol = a[2];
            }
        }

        public void SetAttribute(short variable, short line, short colour, short symbol)
        {
            attributes[variable] = new[] { line, colour, symbol };
            Invalidate();
        }

        public void SetXData(short xVariable, short point, double value)
        {
            Series(xData, xVariable)[point] = value;
            foreach (int variable in new List<int>(yData.Keys))
                Place(variable, point);
        }

        public void SetData(short variable, short point, double value)
        {
            Series(yData, variable)[point] = value;
            Place(variable, point);
        }

        public void AddText(string text, float x, float y, short colour, short alignment, string fontName, short size, short style)
        {
            newText(text, x, y, alignment);
        }

        private static Dictionary<int, double> Series(Dictionary<int, Dictionary<int, double>> data, int variable)
        {
            Dictionary<int, double> series;
            if (!data.TryGetValue(variable, out series))
                data[variable] = series = new Dictionary<int, double>();
            return series;
        }

        /// <summary>Puts point 'point' of y variable 'variable' on its line when both its x and y are set and not blank.</summary>
        private void Place(int variable, int point)
        {
            int xVariable;
            if (!xVariables.TryGetValue(variable, out xVariable))
                xVariable = 1;
            double x, y;
            PlotObject line = Object((short)(short.MaxValue - variable));
            if (Series(xData, xVariable).TryGetValue(point, out x) && Series(yData, variable).TryGetValue(point, out y) && x < Blank && y < Blank)
                line.Points[point] = new PointF((float)x, (float)y);
            else
                line.Points.Remove(point);
            Invalidate();
        }
    }
}
