using System.Collections.ObjectModel;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// Observable collection of selected TrendBase objects
    /// </summary>
    public class SelectedTrends : ObservableCollection<ITrendBase>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectedTrends"/> class.
        /// </summary>
        public SelectedTrends()
        {
        }
    }
}
