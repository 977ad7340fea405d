/*
 * Immutable record of the last position given to an annotation, with one constructor for each of
 * its three SetPosition forms. Members that a form does not use are left at null, PlotAxisID.None
 * or the point (0, 0).
 */
using System.Windows;

namespace BelneLia.Visualisation.Controls.Plot
{
    public struct RAnnotationPositionInfo
    {
        private readonly Point _relativePos;
        private readonly AnnotationRelativeTo _relativeTo;
        private readonly object _xValue;
        private readonly object _yValue;
        private readonly PlotAxisID _xMapping;
        private readonly PlotAxisID _yMapping;
        private readonly IDataSeries _dataSeries;

        public RAnnotationPositionInfo(Point relativePos, AnnotationRelativeTo relativeTo)
        {
            _relativePos = relativePos;
            _relativeTo = relativeTo;
            _xValue = null;
            _yValue = null;
            _xMapping = PlotAxisID.None;
            _yMapping = PlotAxisID.None;
            _dataSeries = null;
        }

        /// <summary>
        /// Data positions report RelativeTo as Axes, and the axis mappings are kept as given.
        /// </summary>
        public RAnnotationPositionInfo(object xValue, object yValue, PlotAxisID xMapping, PlotAxisID yMapping)
        {
            _xValue = xValue;
            _yValue = yValue;
            _xMapping = xMapping;
            _yMapping = yMapping;
            _relativePos = new Point();
            _relativeTo = AnnotationRelativeTo.Axes;
            _dataSeries = null;
        }

        /// <summary>
        /// In the series form the mappings stay None, because the annotation reads them from the
        /// series itself.
        /// </summary>
        public RAnnotationPositionInfo(object xValue, object yValue, IDataSeries dataSeries)
        {
            _xValue = xValue;
            _yValue = yValue;
            _dataSeries = dataSeries;
            _relativePos = new Point();
            _relativeTo = AnnotationRelativeTo.Axes;
            _xMapping = PlotAxisID.None;
            _yMapping = PlotAxisID.None;
        }

        public Point RelativePos
        {
            get { return _relativePos; }
        }

        public AnnotationRelativeTo RelativeTo
        {
            get { return _relativeTo; }
        }

        public object XValue
        {
            get { return _xValue; }
        }

        public object YValue
        {
            get { return _yValue; }
        }

        public PlotAxisID XMapping
        {
            get { return _xMapping; }
        }

        public PlotAxisID YMapping
        {
            get { return _yMapping; }
        }

        public IDataSeries DataSeries
        {
            get { return _dataSeries; }
        }
    }
}
