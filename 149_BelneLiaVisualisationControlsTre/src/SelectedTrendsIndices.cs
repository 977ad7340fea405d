using System.Collections.Generic;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// Positions in the TrendCollection of the selected charts, listed in SelectedTrends order.
    /// </summary>
    public class SelectedTrendsIndices : List<int>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectedTrendsIndices"/> class.
        /// </summary>
        public SelectedTrendsIndices()
        {
        }
    }
}
