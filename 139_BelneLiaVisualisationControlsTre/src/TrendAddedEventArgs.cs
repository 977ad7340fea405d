/*
 * Carries a trend, as NewChart, and an integer Index to event handlers; both are set once by the
 * constructor and exposed through read-only properties.
 */
using System;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class TrendAddedEventArgs : EventArgs
    {
        private readonly ITrendBase _newChart;
        private readonly int _index;

        public TrendAddedEventArgs(ITrendBase newChart, int index)
        {
            _newChart = newChart;
            _index = index;
        }

        public int Index { get { return _index; } }

        public ITrendBase NewChart
        {
            get { return _newChart; }
        }
    }
}
