using System.Windows;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>Provides access to interrogable information on the position of an annotation</summary>
    /// <remarks>The properties exposed depend upon the <see cref="AnnotationPositionType">type of annotation positioning</see>.</remarks>
    public struct RAnnotationPositionInfo
    {
        /// <summary>
        /// Immutable snapshot taken by GraphAnnotation.SetPosition. Which fields are meaningful
        /// depends on the constructor used; the rest hold null, PlotAxisID.None or a default Point.
        /// </summary>
        private readonly Point _relativePos;
        private readonly AnnotationRelativeTo _relativeTo;
        private readonly object _xValue;
        private readonly object _yValue;
        private readonly PlotAxisID _xMapping;
        private readonly PlotAxisID _yMapping;
        private readonly IDataSeries _dataSeries;

        /// <summary>CTOR</summary>
        /// <param name="relativePos">The <see cref="Point"/> where the annotation should be aligned</param>
        /// <param name="relativeTo">The rectangle relative to which the position should be considered</param>
        public RAnnotationPositionInfo(Point relativePos, AnnotationRelativeTo relativeTo)
        {
            // Every field is assigned because a struct constructor must initialise all fields
            // before it returns.
            _relativePos = relativePos;
            _relativeTo = relativeTo;
            _xValue = null;
            _yValue = null;
            _xMapping = PlotAxisID.None;
            _yMapping = PlotAxisID.None;
            _dataSeries = null;
        }

        /// <summary>CTOR</summary>
        /// <param name="xValue">The x-axis value where the annotation should be positioned (left edge)</param>
        /// <param name="yValue">The y-axis value where the annotation should be positioned (bottom edge)</param>
        /// <param name="xMapping">The x-axis mapping</param>
        /// <param name="yMapping">The y-axis value</param>
        public RAnnotationPositionInfo(object xValue, object yValue, PlotAxisID xMapping, PlotAxisID yMapping)
        {
            _xValue = xValue;
            _yValue = yValue;
            _xMapping = xMapping;
            _yMapping = yMapping;
            // Data positions report RelativeTo as Axes and a RelativePos of (0,0), which carries
            // no position.
            _relativePos = default(Point);
            _relativeTo = AnnotationRelativeTo.Axes;
            _dataSeries = null;
        }

        /// <summary>CTOR</summary>
        /// <param name="xValue">The x-axis value where the annotation should be positioned (left edge)</param>
        /// <param name="yValue">The y-axis value where the annotation should be positioned (bottom edge)</param>
        /// <param name="dataSeries">The associated <see cref="IDataSeries"/> that identifies the axis mapping values to the data series axes</param>
        public RAnnotationPositionInfo(object xValue, object yValue, IDataSeries dataSeries)
        {
            _xValue = xValue;
            _yValue = yValue;
            _dataSeries = dataSeries;
            _relativePos = default(Point);
            _relativeTo = AnnotationRelativeTo.Axes;
            // With a series, the mappings stay None here; GraphAnnotation reads them from the
            // series instead.
            _xMapping = PlotAxisID.None;
            _yMapping = PlotAxisID.None;
        }

        /// <summary>The relative position of the annotation, if <see cref="AnnotationPositionType.Relative"/></summary>
        /// <seealso cref="RelativeTo"/>
        public Point RelativePos { get { return _relativePos; } }
        /// <summary>The target of the relative position of the annotation, if <see cref="AnnotationPositionType.Relative"/></summary>
        /// <seealso cref="RelativePos"/>
        public AnnotationRelativeTo RelativeTo { get { return _relativeTo; } }
        /// <summary>The x-axis value of the annotation position, if <see cref="AnnotationPositionType.Data"/></summary>
        public object XValue { get { return _xValue; } }
        /// <summary>The y-axis value of the annotation position, if <see cref="AnnotationPositionType.Data"/></summary>
        public object YValue { get { return _yValue; } }
        /// <summary>The x-axis axis mapping of the annotation position, if <see cref="AnnotationPositionType.Data"/></summary>
        public PlotAxisID XMapping { get { return _xMapping; } }
        /// <summary>The y-axis axis mapping of the annotation position, if <see cref="AnnotationPositionType.Data"/></summary>
        public PlotAxisID YMapping { get { return _yMapping; } }
        /// <summary>The <see cref="IDataSeries"/> providing axis mapping information for the x an y-axis mapping values.</summary>
        public IDataSeries DataSeries { get { return _dataSeries; } }
    }
}
