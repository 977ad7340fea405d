/*
 * A trend line with plain double X values. AddPoint boxes the double for the base method, and
 * FindYForX unboxes its argument to interpolate.
 */
namespace BelneLia.Visualisation.Controls.Trend
{
    public class DoubleTrendLine : TrendLineBase
    {
        public DoubleTrendLine(string annotation) : base(annotation)
        {
        }

        public int AddPoint(double x, double y, bool newSegment, string label)
        {
            return AddPoint((object)x,y,newSegment,label);
        }

        public override object FindYForX(object x)
        {
            return FindYForX((double)x);
        }
    }
}
