/*
 * Observable list of trends that raises collection-change notifications on add, remove and reset.
 */
using System.Collections.ObjectModel;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class SelectedTrends : ObservableCollection<ITrendBase>
    {

    }
}
