/*
 * Carries the chart that is primary after TrendCollection raises SelectedTrendChanged; it is null
 * once the last trend is removed.
 */
using System;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class SelectedTrendChangedEventArgs : EventArgs
    {
        private readonly ITrendBase _newSelection;

        public SelectedTrendChangedEventArgs(ITrendBase newSelection)
        {
            _newSelection = newSelection;
        }

        public ITrendBase NewSelection { get { return _newSelection; } }
    }
}
