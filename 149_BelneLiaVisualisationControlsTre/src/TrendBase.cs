using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using System.Xml.Linq;

using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.Controls.Support.Internal;
using BelneLia.Visualisation.Controls.Trend.Properties;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// The base class for displaying a chart containing multiple trend lines
    /// </summary>
    public abstract class TrendBase : ITrendBase
    {
        #region Constructors
        /// <summary>
        /// The parameterless constructor is private so every subclass must supply a title through
        /// the protected constructor.
        /// </summary>
        private TrendBase() { }

        /// <summary>
        /// Protected constructor
        /// </summary>
        protected TrendBase(string title)
        {
            _title = title;
        }
        #endregion

        #region Abstract functions
        /// <summary>
        /// Factory function to create a new ChartGraph subclass of the same type.
        /// </summary>
        /// <returns>A new instance of the class</returns>
        public abstract ITrendBase CreateNew();

        /// <summary>
        /// Creates a new TrendLine of the correct class for the TrendBase
        /// </summary>
        /// <param name="annotation"></param>
        /// <returns></returns>
        protected abstract ITrendLineBase CreateLine(string annotation);

        /// <summary>
        /// Triggered when the chart changes
        /// </summary>
        public event EventHandler<EventArgs> ChartChangedEvent;

        /// <summary>
        /// Called when the chart changes
        /// </summary>
        protected void OnChartChanged()
        {
            // Events are suppressed while any BeginUpdate is outstanding; EndUpdate raises a
            // single event once the count returns to zero.
            if (ChartChangedEvent != null && _inUpdate == 0)
            {
                ChartChangedEvent(this, new EventArgs());
            }
        }
        #endregion

        #region ITrend Implementation
        /// <summary>
        /// Called to start updating the ChartGraph. Updates on a ChartGraph can occur from
        /// many sources: changing the line data, adding or removing lines, changing the
        /// number of scooters, etc.
        ///
        /// When BeginUpdate has been called on a ChartGraph, its ChartChangedEvent will not
        /// be triggered until EndUpdate is called. This allows many different updates to
        /// be made without triggering multiple trend change events, and without indeterminate
        /// states.
        /// </summary>
        /// <remarks>
        /// BeginUpdate can be re-entrant. ChartGraph will queue change events until the number
        /// EndUpdate calls equal the number of BeginUpdate calls. At this point, the 
        /// ChartChangedEvent will be called.
        /// </remarks>
        public void BeginUpdate()
        {
            // Each BeginUpdate must be matched by an EndUpdate, otherwise ChartChangedEvent stays
            // silent for the life of the chart.
            _inUpdate++;
        }

        /// <summary>
        /// Called to stop updating the trend. See BeginUpdate for more information.
        /// </summary>
        public void EndUpdate()
        {
            _inUpdate--;

            // An unmatched EndUpdate would drive the count negative; clamping to zero keeps a
            // later BeginUpdate effective, and a change event is still raised.
            if (_inUpdate <= 0)
            {
                _inUpdate = 0;
                // The event fires on every EndUpdate that reaches zero, even if nothing changed
                // during the update.
                OnChartChanged();
            }
        }

        /// <summary>
        /// The collection of lines for displaying on the chart.
        /// </summary>
        public virtual TrendLineCollection Lines
        {
            get
            {
                // The collection is created on first access so subclasses overriding Lines can
                // supply their own collection type instead.
                if (LinesCollection == null)
                {
                    LinesCollection = new TrendLineCollection();
                }

                return LinesCollection;
            }
        }

        /// <summary>
        /// A collection of scooters for displaying on the chart
        /// </summary>
        public virtual ScooterCollection Scooters
        {
            get
            {
                if (ScootersCollection == null)
                {
                    ScootersCollection = new ScooterCollection();
                }

                return ScootersCollection;
            }
        }

        /// <summary>
        /// The index to start the line colours at.
        /// </summary>
        public int LineColourIndex
        {
            get { return _lineColourIndex; }
            set { _lineColourIndex = value; }
        }

        /// <summary>
        /// Returns a new line for use on the chart. This will automatically change the
        /// colour of the line, for easy differentiation of lines. 
        /// 
        /// This does not increase the line collection size. Lines must be added if they
        /// are to be used on the chart.
        /// </summary>
        /// <param name="annotation">The name of the line</param>
        /// <returns>An instance of TrendLine with the next colour</returns>
        public virtual ITrendLineBase GetNewLine(string annotation)
        {
            ITrendLineBase line = CreateLine(annotation);

            // Each call advances the shared colour rotation, so colours depend on how many lines
            // were requested, not how many were added.
            line.Colour = _lineColourSet.Next();

            // The cast assumes CreateLine always returns a TrendLineBase; any other ITrendLineBase
            // would throw here.
            line.ChartGroup = (line as TrendLineBase).ParentChart = this;

            return line;
        }

        /// <summary>
        /// Adds an existing line to the chart display.
        /// </summary>
        /// <param name="line">TrendLine instance</param>
        public virtual void AddLine(ITrendLineBase line)
        {
            // Adding a line already present is ignored, so a line is never subscribed twice.
            if (!Lines.Contains(line))
            {
                Lines.Add(line);
                // One delegate instance is cached so that the same instance can later be removed
                // in RemoveLine.
                if (_lineChangedEvent == null)
                {
                    _lineChangedEvent = new EventHandler<EventArgs>(line_LineChangedEvent);
                }

                line.LineChangedEvent += _lineChangedEvent;
            }
        }

        /// <summary>
        /// Inserts an existing line into the chart display at specified position
        /// </summary>
        /// <param name="index">The position to insert TrendLine instance</param>
        /// <param name="line">TrendLine instance</param>
        public virtual void InsertLine(int index, ITrendLineBase line)
        {
            if (!Lines.Contains(line))
            {
                // An out of range index appends instead of throwing.
                if (index < 0 || index > Lines.Count)
                {
                    Lines.Add(line);
                }
                else
                {
                    Lines.Insert(index, line);
                }

                if (_lineChangedEvent == null)
                {
                    _lineChangedEvent = new EventHandler<EventArgs>(line_LineChangedEvent);
                }

                line.LineChangedEvent += _lineChangedEvent;
            }
        }


        /// <summary>
        /// Removes a line from the chart
        /// </summary>
        /// <param name="line">TrendLine instance</param>
        public virtual void RemoveLine(ITrendLineBase line)
        {
            if (Lines.Contains(line))
            {
                Lines.Remove(line);

                // Removing a line does not raise ChartChangedEvent; only later changes of
                // remaining lines do.
                line.LineChangedEvent -= _lineChangedEvent;
            }
        }

        /// <summary>
        /// Called when a line is changed on the chart
        /// </summary>
        private void line_LineChangedEvent(object sender, EventArgs e)
        {
            OnChartChanged();
        }

        /// <summary>
        /// Adds an existing scooter to the chart
        /// </summary>
        /// <param name="scooter">The scooter to add</param>
        public void AddScooter(Scooter scooter)
        {
            // Null and duplicate scooters are ignored.
            if (scooter != null && !Scooters.Contains(scooter))
            {
                // add to the collection
                Scooters.Add(scooter);

                // listen to its events
                if (_scooterChangedEvent == null)
                {
                    _scooterChangedEvent = new EventHandler<EventArgs>(scooter_ScooterChangedEvent);
                }

                scooter.ScooterChangedEvent += _scooterChangedEvent;
            }
        }

        /// <summary>
        /// Removes a scooter from the chart
        /// </summary>
        /// <param name="scooter">The scooter to remove</param>
        public void RemoveScooter(Scooter scooter)
        {
            // if in the collection
            if (scooter != null && Scooters.Contains(scooter))
            {
                Scooters.Remove(scooter);

                scooter.ScooterChangedEvent -= _scooterChangedEvent;
            }
        }

        /// <summary>
        /// Gets the scooter with the specified id.
        /// </summary>
        /// <param name="id">The unique id</param>
        /// <returns>The scooter</returns>
        public Scooter FindScooterById(string id)
        {
            return Scooters.FindScooterById(id);
        }

        /// <summary>
        /// Called when one of the scooters on this chart changes
        /// </summary>
        private void scooter_ScooterChangedEvent(object sender, EventArgs e)
        {
            OnChartChanged();
        }

        /// <summary>
        /// Identifier for the ChartGraph instance
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The title of the chart
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// The title of the X axis
        /// </summary>
        public string XAxisTitle
        {
            get { return _xAxisTitle; }
            set { _xAxisTitle = value; }
        }

        /// <summary>
        /// The title of the Y axis
        /// </summary>
        public string YAxisTitle
        {
            get { return _yAxisTitle; }
            set { _yAxisTitle = value; }
        }

        /// <summary>
        /// Set the format of the X axis labels
        /// </summary>
        /// <param name="formatType">Number or DateTime</param>
        /// <param name="format">Format string</param>
        public virtual void SetXAxisFormat(PlotAxisDataType formatType, string format)
        {
            _xAxisFormatType = formatType;
            _xAxisFormat = format;
        }

        /// <summary>
        /// The format for the XAxis (Date or Number)
        /// </summary>
        public PlotAxisType XAxisType
        {
            get { return _xAxisType; }
            set { _xAxisType = value; }
        }

        /// <summary>
        /// The format for the YAxis (Date or Number)
        /// </summary>
        public PlotAxisType YAxisType
        {
            get { return _yAxisType; }
            set { _yAxisType = value; }
        }

        /// <summary>
        /// The format to use for labels on the XAxis
        /// </summary>
        public PlotAxisDataType XAxisFormatType
        {
            get { return _xAxisFormatType; }
        }

        /// <summary>
        /// Format string used on XAxis
        /// </summary>
        public string XAxisFormat
        {
            get { return _xAxisFormat; }
        }

        /// <summary>
        /// Exposes the validity flag for the group. A group may be invalid, in which case
        /// data should not be requested.
        /// </summary>
        public bool IsValid
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    // Setting the same value again raises no change event.
                    OnChartChanged();
                }
            }
        }

        /// <summary>
        /// Allows setting of the X axis minimum.  Only used for Date trend format
        /// </summary>
        public virtual double XAxisMin
        {
            get { return _xAxisMin; }
            set { _xAxisMin = value; }
        }

        /// <summary>
        /// Allows setting of the X axis maximum.  Only used for Date trend format
        /// </summary>
        public virtual double XAxisMax
        {
            get { return _xAxisMax; }
            set { _xAxisMax = value; }
        }
        #endregion

        #region Convenience functions on the ChartGraph
        /// <summary>
        /// Searches the ChartGraph for a line with the specified Id
        /// </summary>
        /// <param name="id">The id to search for</param>
        /// <returns>The ITrendLine with the specified Id, null if Not found</returns>
        public ITrendLineBase FindLineById(string id)
        {
            foreach (TrendLineBase line in Lines)
            {
                // Ids are matched ordinally ignoring case, so "Line1" and "LINE1" are the same
                // line; the first match wins.
                if (String.Compare(line.Id, id, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return line;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the limits of the data for the trend
        /// </summary>
        /// <returns>Rect containing the data limits</returns>
        public Rect GetDataExtents()
        {
            // The extremes start inverted so the first point replaces them; if no line has points
            // they stay unchanged and the empty rect below is returned.
            double xMin = Double.MaxValue;
            double yMin = Double.MaxValue;
            double xMax = Double.MinValue;
            double yMax = Double.MinValue;

            foreach (ITrendLineBase line in Lines)
            {
                // The cast assumes every line is a TrendLineBase, which is enumerable as
                // TrendPoints.
                foreach (TrendPoint trendPoint in line as TrendLineBase)
                {
                    xMin = Math.Min(xMin, trendPoint.X);
                    xMax = Math.Max(xMax, trendPoint.X);

                    yMin = Math.Min(yMin, trendPoint.Y);
                    yMax = Math.Max(yMax, trendPoint.Y);
                }
            }

            // For example points (1,5) and (4,2) give a rect at (1,2) with width 3 and height 3.
            if (xMin != Double.MaxValue && yMin != Double.MaxValue && xMax != Double.MinValue && yMax != Double.MinValue)
            {
                double width = xMax - xMin;
                double height = yMax - yMin;

                // A span that overflows to infinity or involves NaN collapses to a zero size rect
                // at the minimum corner.
                if (!Double.IsInfinity(width) && !Double.IsInfinity(height) &&
                    !Double.IsNaN(width) && !Double.IsNaN(height))
                {
                    return new Rect(xMin, yMin, width, height);
                }
                
                return new Rect(xMin, yMin, 0.0, 0.0);
            }
            return new Rect(0, 0, 0.0, 0.0);
        }
        #endregion

        #region Xml Serialisation
        /// <summary>
        /// Write the TrendseriesBase out as a Xml element.
        /// </summary>
        /// <returns>The XML for the DataSeriesBase</returns>
        public virtual XElement WriteXml()
        {
            XElement element = new XElement(TrendCollection.XmlNamespace + "Trend");

            // The runtime type name is stored so CreateFromXml can pick the matching subclass on
            // load.
            element.SetAttributeValue("chartType", GetType().ToString());

            element.SetAttributeValue("id", Id);
            element.SetAttributeValue("title", Title);

            element.SetAttributeValue("xAxisTitle", XAxisTitle);
            element.SetAttributeValue("xAxisType", XAxisType);

            element.SetAttributeValue("yAxisTitle", YAxisTitle);
            element.SetAttributeValue("yAxisType", YAxisType);

            element.SetAttributeValue("xAxisFormatType", XAxisFormatType);
            element.SetAttributeValue("xAxisFormat", XAxisFormat);
            element.SetAttributeValue("xAxisMin", XAxisMin);
            element.SetAttributeValue("xAxisMax", XAxisMax);
            
            // write out each line
            foreach (ITrendLineBase line in Lines)
            {
                element.Add(line.WriteXml());
            }

            return element;
        }

        /// <summary>
        /// Creates and initializes the instance from an ITrendSeries element
        /// </summary>
        /// <param name="element">The Xml element</param>
        /// <returns>The trend</returns>
        internal static TrendBase CreateFromXml(XElement element)
        {
            TrendBase result = null;

            if (element != null && element.Name == TrendCollection.XmlNamespace + "Trend")
            {
                // The older "trendType" attribute is read when "chartType" is missing, and
                // DoubleTrend is the fallback for both absent and unknown types.
                string type = element.AttributeValue("chartType", element.AttributeValue("trendType", "BelneLia.Visualisation.Controls.Trend.DoubleTrend"));

                switch (type)
                {
                    case "BelneLia.Visualisation.Controls.Trend.DateTrend":
                        // Empty title and format are placeholders; ReadXml overwrites them from
                        // the element.
                        result = new DateTrend(String.Empty, String.Empty);
                        break;
                    case "BelneLia.Visualisation.Controls.Trend.BarTrend":
                        result = new BarTrend(String.Empty);
                        break;
                    default:
                        result = new DoubleTrend(String.Empty);
                        break;
                }

                result.ReadXml(element);
            }

            return result;
        }

        /// <summary>
        /// Reads the data series information
        /// </summary>
        /// <param name="element">The xml element to read</param>
        protected virtual void ReadXml(XElement element)
        {
            if (element != null && element.Name == TrendCollection.XmlNamespace + "Trend")
            {
                Id = element.AttributeValue("id", String.Empty);
                Title = element.AttributeValue("title", String.Empty);

                XAxisTitle = element.AttributeValue("xAxisTitle", String.Empty);
                // Enum.Parse throws on an unrecognised axis type name, so a bad attribute aborts
                // the whole load.
                XAxisType = (PlotAxisType)Enum.Parse(typeof(PlotAxisType), element.AttributeValue("xAxisType", PlotAxisType.Linear.ToString()));

                YAxisTitle = element.AttributeValue("yAxisTitle", String.Empty);
                YAxisType = (PlotAxisType)Enum.Parse(typeof(PlotAxisType), element.AttributeValue("yAxisType", PlotAxisType.Linear.ToString()));

                // The field is written directly, bypassing SetXAxisFormat, so the DateTrend and
                // BarTrend format type checks are not applied on load.
                _xAxisFormatType = (PlotAxisDataType)Enum.Parse(typeof(PlotAxisDataType), element.AttributeValue("xAxisFormatType", PlotAxisDataType.Number.ToString()));
                _xAxisFormat = element.AttributeValue("xAxisFormat", String.Empty);

                XAxisMin = element.AttributeValue("xAxisMin", 0.0);
                XAxisMax = element.AttributeValue("xAxisMax", 0.0);
                
                // find the lines and add each one
                foreach (XElement lineElement in element.Elements(TrendCollection.XmlNamespace + "TrendLine"))
                {
                    // Lines are appended to any already present, and AddLine subscribes to their
                    // change events.
                    AddLine(TrendLineBase.CreateFromXml(lineElement));
                }
            }
        }
        #endregion

        /// <summary>
        /// Only trackLineValue is used; trackYValue has no effect on the lines.
        /// </summary>
        public void SetTrackPosition(double trackLineValue, double trackYValue, bool? trackValuesVisible)
        {
            foreach (ITrendLineBase line in Lines)
            {
                // Each line's track value becomes its Y at the given X, as found by that line's
                // FindYForX.
                line.TrackValue = line.FindYForX(trackLineValue);
                line.TrackValueVisible = trackValuesVisible;
            }
        }

        #region Data
        /// <summary>
        /// The collection of lines for display on the chart
        /// </summary>
        protected TrendLineCollection LinesCollection;

        /// <summary>
        /// The colletion of scooters for display on the chart
        /// </summary>
        protected ScooterCollection ScootersCollection;

        /// <summary>
        /// Identifier for the ChartGraph instance
        /// </summary>
        private string _id;

        /// <summary>
        /// Chart title
        /// </summary>
        private string _title;

        /// <summary>
        /// X axis title
        /// </summary>
        private string _xAxisTitle;

        /// <summary>
        /// Y axis title
        /// </summary>
        private string _yAxisTitle;

        /// <summary>
        /// The X Axis data type
        /// </summary>
        private PlotAxisDataType _xAxisFormatType = PlotAxisDataType.Number;

        /// <summary>
        /// X axis data format.  This string is passed to the PlotControl for formatting
        /// </summary>
        private string _xAxisFormat = string.Empty;

        /// <summary>
        /// The type of the XAxis.  Can be Linear or Logarithmic
        /// </summary>
        private PlotAxisType _xAxisType;

        /// <summary>
        /// The type of the YAxis.  Can be Linear or Logarithmic
        /// </summary>
        private PlotAxisType _yAxisType;

        /// <summary>
        /// The X axis minimum and maximum
        /// </summary>
        private double _xAxisMin;
        private double _xAxisMax;

        /// <summary>
        /// A validity flag. If false, the chart loaded is not valid and data should
        /// not be requested.
        /// </summary>
        private bool _isValid = true;

        /// <summary>
        /// The line colours used for this chart
        /// </summary>
        private readonly ColorContrastSet _lineColourSet = new ColorContrastSet(ColorContrastSetStrategy.SixColourRotate);

        /// <summary>
        /// Nested begin update count
        /// </summary>
        private int _inUpdate;

        /// <summary>
        /// The index to start drawing lines at
        /// </summary>
        private int _lineColourIndex;

        /// <summary>
        /// Triggered when a line is changed in the collection
        /// </summary>
        private EventHandler<EventArgs> _lineChangedEvent;

        /// <summary>
        /// Triggered when a scooter is modified
        /// </summary>
        private EventHandler<EventArgs> _scooterChangedEvent;
        #endregion
    }
}
