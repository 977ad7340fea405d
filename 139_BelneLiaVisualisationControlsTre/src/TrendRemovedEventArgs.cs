/*
 * Carries the removed trend to event handlers as RemovedChart; it is fixed by the constructor and
 * exposed through a read-only getter.
 */
using System;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class TrendRemovedEventArgs : EventArgs
    {
        private readonly ITrendBase _removedChart;

        public TrendRemovedEventArgs(ITrendBase removedChart)
        {
            _removedChart = removedChart;
        }

        public ITrendBase RemovedChart
        {
            get { return _removedChart; }
        }
    }
}
