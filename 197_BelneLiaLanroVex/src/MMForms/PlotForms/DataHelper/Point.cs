/*
 * Holds a pair of 16-bit integer coordinates, X and Y.
 */
namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    public class Point 
    {
        public short X { get; set; }
        public short Y { get; set; }
    }

}
