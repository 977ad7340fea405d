/*
 * Holds the chart title, axis titles, legend size and list of lines that the 3D plot control
 * copies into its own graph whenever this object is assigned.
 */
using System.Collections.Generic;

namespace BelneLia.EDR.Components.Plot
{
    public class EDRGraph
    {
        public EDRGraph()
        {
            Lines = new List<LineData>(); //empty line data collection
            LegendSize = 0;
            Title = "";
            xTitle = "";
            yTitle = "";
        }

        public string Title { get; set; }
        public string xTitle { get; set; }
        public string yTitle { get; set; }
        public string zTitle { get; set; }
        /// <summary>
        /// A value of 0 lets the plot control choose legend sizing from the line count; any other
        /// value becomes the legend point size.
        /// </summary>
        public double LegendSize { get; set; }
        public List<LineData> Lines { get; set; }

        public void Add(LineData line)
        {
            Lines.Add(line);
        }
    }

}
