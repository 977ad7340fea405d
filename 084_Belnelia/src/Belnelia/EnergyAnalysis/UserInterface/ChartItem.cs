/*
 * Holds one chart entry: a label, a numeric value, separately supplied display text for that
 * value, and the brush used to fill it.
 */
using System.Windows.Media;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    public class ChartItem
    {
        public string Label
        {
            get;
            set;
        }

        public double Value
        {
            get;
            set;
        }
        
        public string StringValue
        {
            get;
            set;
        }

        public Brush FillWith
        {
            get;
            set;
        }
    }
}
