/*
 * Carries the trend TrendCollection.Remove has just taken out; it is raised before any replacement
 * primary is chosen.
 */
using System;
using BelneLia.Visualisation.Controls.Support.Internal;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class TrendRemovedEventArgs : EventArgs
    {
        private readonly ITrendBase _removedChart;

        public TrendRemovedEventArgs(ITrendBase removedChart)
        {
            _removedChart = removedChart;
        }

        public ITrendBase RemovedChart { get { return _removedChart; } }
    }
}
