/*
 * A List of int with no added members and no change notifications.
 */
using System.Collections.Generic;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class SelectedTrendsIndices : List<int>
    {
        
    }
}
