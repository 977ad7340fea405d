/*
 * Carries a trend TrendCollection has just added and its position: Count - 1 after Add, the
 * requested index after Insert.
 */
using System;
using BelneLia.Visualisation.Controls.Support.Internal;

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
        public ITrendBase NewChart { get { return _newChart; } }
    }
}
