using System;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// EventArgs class containing parameters passed with TrendTrackEvents (including those related to drag track lines)
    /// </summary>
    public class TrendTrackEventArgs : EventArgs
    {
        /// <summary>
        /// Construct an instance of the TrendTrackEventArgs class
        /// </summary>
        /// <param name="chartGraph">The chart being dragged</param>
        /// <param name="x">The x-axis value that the mouse is being dragged to</param>
        /// <param name="y">The y-axis value that the mouse is being dragged to</param>
        /// <param name="trackOn">Whether tracking is on (and the track line should be displayed)</param>
        public TrendTrackEventArgs(TrendBase chartGraph, double x, double y, bool trackOn)
        {
            // All values are captured once at construction and never change afterwards.
            _chartGraph = chartGraph;

            _x = x;
            _y = y;

            _trackOn = trackOn;
        }

        /// <summary>
        /// The chart being dragged
        /// </summary>
        public TrendBase ChartGraph
        {
            get { return _chartGraph; }
        }

        /// <summary>
        /// The x-axis value that the mouse is being dragged to
        /// </summary>
        public double X
        {
            get { return _x; }
        }

        /// <summary>
        /// The y-axis value that the mouse is being dragged to
        /// </summary>
        public double Y
        {
            get { return _y; }
        }

        /// <summary>
        /// Whether tracking is on (and the track line should be displayed)
        /// </summary>
        public bool TrackOn
        {
            get { return _trackOn; }
        }

        /// <summary>
        /// The chart being dragged
        /// </summary>
        private readonly TrendBase _chartGraph;

        /// <summary>
        /// The x-axis value that the mouse is being dragged to
        /// </summary>
        private readonly double _x;

        /// <summary>
        /// The y-axis value that the mouse is being dragged to
        /// </summary>
        private readonly double _y;

        /// <summary>
        /// Whether tracking is on (and the track line should be displayed)
        /// </summary>
        private readonly bool _trackOn;
    }
}
