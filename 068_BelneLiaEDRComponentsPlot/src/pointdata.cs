/*
 * Holds one 3D point with an optional label, segment flag, style key and symbol-hiding flag, all
 * passed unchanged to the data store when the plot control adds the point.
 */
namespace BelneLia.EDR.Components.Plot
{
    public class PointData
    {

        /// <summary>
        /// Only the coordinates are set here, so Label and StyleKey stay null, while the other
        /// constructors default StyleKey to style1.
        /// </summary>
        public PointData()
        {
            X = 0;
            Y = 0;
            Z = 0;
        }

        public PointData(double x = 0, double y = 0, double z = 0)
        {
            X = x;
            Y = y;
            Z = z;
            Label = "";
            StartNewSegment = false;
            StyleKey = "style1";
            HideSymbol = false;
        }

        /// <summary>
        /// With every argument optional, this matches the three-argument overload's defaults, and
        /// any extra argument selects it.
        /// </summary>
        public PointData(double x = 0, double y = 0, double z = 0, string label = "", bool newsegment = false, string stylekey = "style1", bool hideSymbol = false)
        {
            X = x;
            Y = y;
            Z = z;
            Label = label;
            StartNewSegment = newsegment;
            StyleKey = stylekey;
            HideSymbol = hideSymbol;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        public string Label { get; set; }

        public bool StartNewSegment { get; set; }

        public string StyleKey { get; set; }

        public bool HideSymbol { get; set; }

    }
}
