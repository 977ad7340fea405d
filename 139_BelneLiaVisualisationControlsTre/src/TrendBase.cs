using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Xml.Linq;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.SharedSource;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// This class is the common element for any graph.
    /// </summary>
    /// <remarks>
    /// A trend may contain one or more lines. Independent trends may exist within the same graph.
    /// </remarks>
    public abstract class TrendBase : ITrendBase
    {
        /// <summary>
        /// Contains all Trend Lines of this trend.
        /// </summary>
        protected TrendLineCollection LinesCollection;

        /// <summary>
        /// Contains all Scooter objects of this trend.
        /// </summary>
        protected ScooterCollection ScootersCollection;

        private ColorContrastSet _lineColourSet = new ColorContrastSet(ColorContrastSetStrategy.ContrastHueDifference);
        private string _id;
        private string _title;
        private string _xAxisTitle;
        private string _yAxisTitle;
        private PlotAxisDataType _xAxisFormatType = PlotAxisDataType.Number;
        private string _xAxisFormat = String.Empty;

        private PlotAxisType _xAxisType;
        private PlotAxisType _yAxisType;

        private double _xAxisMin;
        private double _xAxisMax;

        private bool _isValid = true;

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <returns>
        /// This constructor is private to secure the factory method.
        /// </returns>
        private TrendBase()
        {
        }

        /// <summary>
        /// Constructor that creates a new instance with specified title.
        /// </summary>
        /// <param name="title">Title of the graph.</param>
        protected TrendBase(string title)
        {
            _title = title;
        }
        #endregion

        #region Trend properties
        /// <summary>
        /// Indicates whether the data in the chart is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return _isValid;
            }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    OnChartChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the X Axis minimum display value.
        /// </summary>
        /// <value>The x axis min.</value>
        public virtual double XAxisMin
        {
            get
            {
                return _xAxisMin;
            }
            set
            {
                _xAxisMin = value;
            }
        }

        /// <summary>
        /// Gets or sets the X Axis maximum display value.
        /// </summary>
        /// <value>The x axis max.</value>
        public virtual double XAxisMax
        {
            get
            {
                return _xAxisMax;
            }
            set
            {
                _xAxisMax = value;
            }
        }

        /// <summary>
        /// Occurs when chart (i.e., visual properties) changes, like title, color, etc.
        /// </summary>
        public event EventHandler<EventArgs> ChartChangedEvent;

        /// <summary>
        /// Notifies about changes in chart (i.e., visual properties).
        /// (Like title, color).
        /// </summary>
        protected void OnChartChanged()
        {
            // Raised only when no BeginUpdate is outstanding; while the counter is above zero
            // every change notice is dropped rather than queued, so EndUpdate can only report that
            // something may have changed, not what.
            if (_inUpdate == 0 && ChartChangedEvent != null)
            {
                ChartChangedEvent(this, new EventArgs());
            }
        }

        private int _inUpdate;
        /// <summary>
        /// Suspend ChartChangedEvent event. ChartChangedEvent will be fired only once on EndUpdate().
        /// </summary>
        public void BeginUpdate()
        {
            _inUpdate++;
        }

        /// <summary>
        /// Resume ChartChangedEvent event. If there are changes, ChartChangedEvent event will be fired.
        /// </summary>
        public void EndUpdate()
        {
            // Each BeginUpdate must be matched by one EndUpdate. An extra EndUpdate would take the
            // counter below zero; the clamp below resets it to zero so later changes are not
            // silenced for good.
            _inUpdate--;
            if (_inUpdate <= 0)
            {
                _inUpdate = 0;
                // Fires on the final EndUpdate even when nothing changed during the batch, because
                // the counter keeps no record of whether a change was suppressed.
                OnChartChanged();
            }
        }

        /// <summary>
        /// Gets the Trend Lines collection for this Trend.
        /// </summary>
        /// <value>The lines.</value>
        public virtual TrendLineCollection Lines
        {
            get
            {
                if (LinesCollection == null)
                {
                    LinesCollection = new TrendLineCollection();
                }
                return LinesCollection;
            }
        }

        /// <summary>
        /// Gets the Scooter collection for this Trend.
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

        private int _lineColourIndex = 0;

        /// <summary>
        /// Gets or sets the line colour by an index.
        /// </summary>
        public int LineColourIndex
        {
            get
            {
                return _lineColourIndex;
            }
            set
            {
                _lineColourIndex = value;
            }
        }

        /// <summary>
        /// Factory method to create new instance of ITrendLineBase for this instance of TrendBase.
        /// </summary>
        /// <param name="annotation">Annotation of the new line.</param>
        public virtual ITrendLineBase GetNewLine(String annotation)
        {
            // The new line is not added to Lines; the caller must still call AddLine or InsertLine
            // for it to be drawn, saved and reported on.
            ITrendLineBase line = CreateLine(annotation);
            // Each new line takes the next colour from the contrast set, so the colour depends on
            // how many lines this trend has created, not on how many it currently holds.
            line.Colour = _lineColourSet.Next();
            // Sets ParentChart through a cast to TrendLineBase, so CreateLine must return a
            // TrendLineBase or this throws InvalidCastException. The same trend is then assigned
            // to ChartGroup.
            line.ChartGroup = ((TrendLineBase)line).ParentChart = this;
            return line;
        }

        /// <summary>
        /// Adds an existing Trend Line to this Trend.
        /// </summary>
        /// <param name="line">The Trend Line object.</param>
        public virtual void AddLine(ITrendLineBase line)
        {
            // Duplicate adds are ignored, so a line is subscribed at most once through this method
            // and one RemoveLine fully detaches it.
            if (!Lines.Contains(line))
            {
                Lines.Add(line);
                // One delegate instance is cached and shared by every line so that RemoveLine can
                // unsubscribe with the same instance it subscribed with.
                if (_lineChangedEvent == null)
                {
                    _lineChangedEvent = line_LineChangedEvent;
                }
                line.LineChangedEvent += _lineChangedEvent;
            }
        }

        /// <summary>
        /// Insert a new TrendLine.
        /// </summary>
        public virtual void InsertLine(int index, ITrendLineBase line)
        {
            if (!Lines.Contains(line))
            {
                // An index outside 0..Count appends instead of throwing; for example, index -1 or
                // Count + 5 on a two-line trend places the line third.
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
                    _lineChangedEvent = line_LineChangedEvent;
                }
                line.LineChangedEvent += _lineChangedEvent;
            }
        }

        /// <summary>
        /// Removes a Trend Line from collection.
        /// </summary>
        /// <param name="line">The Trend Line.</param>
        public virtual void RemoveLine(ITrendLineBase line)
        {
            if (Lines.Contains(line))
            {
                Lines.Remove(line);
                // Uses the cached delegate from AddLine or InsertLine; if no line was ever added
                // here it is still null, and removing a null handler does nothing.
                line.LineChangedEvent -= _lineChangedEvent;
            }
        }

        private EventHandler<EventArgs> _lineChangedEvent;

        private void line_LineChangedEvent(object sender, EventArgs e)
        {
            OnChartChanged();
        }

        /// <summary>
        /// Adds a Scooter to this Trend.
        /// </summary>
        /// <param name="scooter">a Scooter object to add to this Trend.</param>
        public void AddScooter(Scooter scooter)
        {
            // Null and duplicate scooters are ignored, which keeps at most one subscription per
            // scooter.
            if (scooter != null && !Scooters.Contains(scooter))
            {
                Scooters.Add(scooter);
                if (_scooterChangedEvent == null)
                {
                    _scooterChangedEvent = scooter_ScooterChangedEvent;
                }
                scooter.ScooterChangedEvent += _scooterChangedEvent;
            }
        }

        /// <summary>
        /// Removes a Scooter from this Trend.
        /// </summary>
        /// <param name="scooter">Scooter object to remove from this Trend.</param>
        public void RemoveScooter(Scooter scooter)
        {
            if (scooter != null && Scooters.Contains(scooter))
            {
                Scooters.Remove(scooter);
                scooter.ScooterChangedEvent -= _scooterChangedEvent;
            }
        }

        /// <summary>
        /// Returns the Scooter with the specified ID <em>string</em>.
        /// </summary>
        /// <param name="id">The ID that identifies the scooter.</param>
        public Scooter FindScooterById(String id)
        {
            return Scooters.FindScooterById(id);
        }

        private EventHandler<EventArgs> _scooterChangedEvent;

        private void scooter_ScooterChangedEvent(object sender, EventArgs e)
        {
            OnChartChanged();
        }

        /// <summary>
        /// Gets or sets the Id <em>string</em> of the Trend.
        /// </summary>
        public string Id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// Gets or sets the Title <em>string</em> of the chart.
        /// </summary>
        public string Title { get { return _title; } set { _title = value; } }

        /// <summary>
        /// Gets or sets the Title <em>string</em> of the X axis.
        /// </summary>
        public string XAxisTitle { get { return _xAxisTitle; } set { _xAxisTitle = value; } }

        /// <summary>
        /// Gets or sets the Title <em>string</em> of the Y axis.
        /// </summary>
        public string YAxisTitle { get { return _yAxisTitle; } set { _yAxisTitle = value; } }

        /// <summary>
        /// Sets the values representing the format of the X axis in the Trend chart.
        /// </summary>
        /// <param name="formatType">Desired X axis format type.</param>
        /// <param name="format">The specific format string.</param>
        /// <example>
        /// To format the X axis to display numbers rounded to two decimal places:
        /// <code>
        /// SetXAxisFormat(PlotAxisDataType.Number, "N2");
        /// </code>
        /// </example>
        public virtual void SetXAxisFormat(PlotAxisDataType formatType, string format)
        {
            _xAxisFormatType = formatType;
            _xAxisFormat = format;
        }

        /// <summary>
        /// Gets or sets the XAxisType <see cref="PlotAxisType"/>.
        /// </summary>
        public PlotAxisType XAxisType { get { return _xAxisType; } set { _xAxisType = value; } }

        /// <summary>
        /// Gets or sets the YAxisType <see cref="PlotAxisType"/>.
        /// </summary>
        public PlotAxisType YAxisType { get { return _yAxisType; } set { _yAxisType = value; } }

        /// <summary>
        /// Gets the X axis format type.
        /// </summary>
        public PlotAxisDataType XAxisFormatType { get { return _xAxisFormatType; } }

        /// <summary>
        /// Gets the format.
        /// </summary>
        public string XAxisFormat { get { return _xAxisFormat; } }

        /// <summary>
        /// Returns the Trend Line with the specified ID <em>string</em>.
        /// </summary>
        /// <param name="id">The ID that identifies the line.</param>
        public ITrendLineBase FindLineById(String id)
        {
            // Casts every line to TrendLineBase, so any other ITrendLineBase in Lines throws
            // InvalidCastException here. The Id match ignores case, and the first match in
            // collection order is returned.
            foreach (TrendLineBase line in Lines)
            {
                if (String.Compare(line.Id, id, StringComparison.OrdinalIgnoreCase) == 0)
                    return line;
            }
            return null;
        }

        /// <summary>
        /// Calculates the extents (maximum and minimum X and Y values) of all Trend
        /// Lines contained in this TrendGraph.
        /// </summary>
        /// <returns>A <see cref="System.Windows.Rect"/> object that defines the bounding
        /// rectangle of all data.</returns>
        public Rect GetDataExtents()
        {
            // Starting from the opposite extremes means the first point replaces every bound; if
            // nothing is visited, the sentinels stay put and the check below detects it.
            double minX = double.MaxValue, minY = double.MaxValue;
            double maxX = double.MinValue, maxY = double.MinValue;
            foreach (TrendLineBase line in Lines)
            {
                foreach (TrendPoint p in line)
                {
                    minX = Math.Min(minX, p.X);
                    maxX = Math.Max(maxX, p.X);
                    minY = Math.Min(minY, p.Y);
                    maxY = Math.Max(maxY, p.Y);
                }
            }
            // All four bounds are unchanged only when there are no points at all, for example with
            // no lines or only empty lines; that case returns an empty rect at the origin.
            if (minX != double.MaxValue && minY != double.MaxValue && maxX != double.MinValue && maxY != double.MinValue)
            {
                double w = maxX - minX;
                double h = maxY - minY;
                // The width can overflow to infinity when the values span most of the double
                // range, for example from -1e308 to 1e308, or it can be NaN when a point holds NaN
                // or an infinity. A zero-size rect at the minimum is returned then, because Rect
                // rejects such sizes.
                if (!double.IsInfinity(w) && !double.IsInfinity(h) && !double.IsNaN(w) && !double.IsNaN(h))
                {
                    // Example: points (1,5) and (4,2) give minX 1, minY 2, width 3 and height 3.
                    return new Rect(minX, minY, w, h);
                }
                else
                {
                    return new Rect(minX, minY, 0, 0);
                }
            }
            return new Rect(0, 0, 0, 0);
        }

        /// <summary>
        /// Creates a fresh copy of this instance.
        /// </summary>
        public abstract ITrendBase CreateNew();

        /// <summary>
        /// Factory method - Creates a generic trend line.
        /// </summary>
        protected abstract ITrendLineBase CreateLine(String annotation);

        /// <summary>
        /// Saves the current chart object to an XML element.
        /// </summary>
        /// <returns>Returns the XML element containing all the chart data.</returns>
        public virtual XElement WriteXml()
        {
            XElement element = new XElement(TrendCollection.XmlNamespace + "Trend");

            // The full runtime type name is what CreateFromXml switches on, so renaming or moving
            // DateTrend or BarTrend makes saved files load as DoubleTrend.
            element.SetAttributeValue("chartType", GetType().ToString());
            element.SetAttributeValue("id", Id);
            element.SetAttributeValue("title", Title);
            element.SetAttributeValue("xAxisTitle", XAxisTitle);
            element.SetAttributeValue("xAxisType", XAxisType);
            element.SetAttributeValue("yAxisTitle", YAxisTitle);
            element.SetAttributeValue("yAxisType", YAxisType);
            element.SetAttributeValue("xAxisFormatType", XAxisFormatType);
            element.SetAttributeValue("xAxisFormat", XAxisFormat);
            // The numbers are stored through SetAttributeValue's value formatting and read back
            // with AttributeValue; changing either side can break round-tripping.
            element.SetAttributeValue("xAxisMin", XAxisMin);
            element.SetAttributeValue("xAxisMax", XAxisMax);

            foreach (ITrendLineBase line in Lines)
            {
                element.Add(line.WriteXml());
            }

            return element;
        }

        /// <summary>
        /// Factory method - Creates a TrendBase object from an input XML element.
        /// </summary>
        /// <param name="element">Element containing data to load.</param>
        /// <returns>A TrendBase object as described by the input XML element.</returns>
        internal static TrendBase CreateFromXml(XElement element)
        {
            if (element == null || element.Name != TrendCollection.XmlNamespace + "Trend")
            {
                return null;
            }
            // Prefers chartType, falls back to the trendType attribute, and defaults to
            // DoubleTrend when neither is present.
            var trendTypeName = element.AttributeValue("chartType", element.AttributeValue("trendType", "BelneLia.Visualisation.Controls.Trend.DoubleTrend"));
            TrendBase trend;
            switch (trendTypeName)
            {
                case "BelneLia.Visualisation.Controls.Trend.DateTrend":
                    // Empty title and format are placeholders; ReadXml overwrites them from the
                    // element straight after.
                    trend = new DateTrend(string.Empty, string.Empty);
                    break;
                case "BelneLia.Visualisation.Controls.Trend.BarTrend":
                    trend = new BarTrend(string.Empty);
                    break;
                // Any unrecognised type name, including a subclass from outside this switch, is
                // loaded as a DoubleTrend.
                default:
                    trend = new DoubleTrend(string.Empty);
                    break;
            }
            trend.ReadXml(element);
            return trend;
        }

        /// <summary>
        /// Populate this object from an XML element.
        /// </summary>
        /// <param name="element">Element containing data to load.</param>
        protected virtual void ReadXml(XElement element)
        {
            // A null element or one with the wrong name leaves the trend untouched rather than
            // throwing.
            if (element == null || element.Name != TrendCollection.XmlNamespace + "Trend")
            {
                return;
            }

            Id = element.AttributeValue("id", String.Empty);
            Title = element.AttributeValue("title", String.Empty);
            XAxisTitle = element.AttributeValue("xAxisTitle", String.Empty);
            // Enum.Parse is case-sensitive here, so an unknown or differently cased value throws
            // ArgumentException and stops the load partway through.
            XAxisType = (PlotAxisType)Enum.Parse(typeof(PlotAxisType), element.AttributeValue("xAxisType", "Linear"), false);
            YAxisTitle = element.AttributeValue("yAxisTitle", String.Empty);
            YAxisType = (PlotAxisType)Enum.Parse(typeof(PlotAxisType), element.AttributeValue("yAxisType", "Linear"), false);
            // Set through the field, not SetXAxisFormat, so the DateTrend and BarTrend format-type
            // checks are bypassed on load, and a saved value that disagrees with the subclass is
            // accepted as it stands.
            _xAxisFormatType = (PlotAxisDataType)Enum.Parse(typeof(PlotAxisDataType), element.AttributeValue("xAxisFormatType", "Number"), false);
            _xAxisFormat = element.AttributeValue("xAxisFormat", String.Empty);
            XAxisMin = element.AttributeValue("xAxisMin", 0D);
            XAxisMax = element.AttributeValue("xAxisMax", 0D);

            // Trend Lines
            foreach (XElement xLine in element.Elements(TrendCollection.XmlNamespace + "TrendLine"))
            {
                // Lines are appended to any lines already present, so reading into a trend that
                // already holds lines leaves both sets in place. Lines come from the TrendLine
                // child elements in document order.
                AddLine(TrendLineBase.CreateFromXml(xLine));
            }
        }

        /// <summary>
        /// Sets the current track position info.
        /// </summary>
        /// <param name="trackLineValue">Track line value (X value).</param>
        /// <param name="trackYValue">Track line Y value.</param>
        /// <param name="trackValuesVisible">
        /// True/False indicates whether the track values are to de displayed visible. Null keeps the current value.
        /// </param>
        public void SetTrackPosition(double trackLineValue, double trackYValue, bool? trackValuesVisible)
        {
            foreach (ITrendLineBase line in Lines)
            {
                // Every line's track value is recomputed from the X value alone; trackYValue is
                // not used.
                line.TrackValue = line.FindYForX(trackLineValue);
                // Passing null is forwarded unchanged to each line, which by the parameter's
                // contract keeps that line's current visibility.
                line.TrackValueVisible = trackValuesVisible;
            }
        }
        #endregion
    }

    /// <summary>
    /// Represents a type of trend graph whose X values are floating point (double) type.
    /// </summary>
    public class DoubleTrend : TrendBase
    {
        #region Trend members
        /// <summary>
        /// Constructor.
        /// </summary>
        public DoubleTrend(string title)
            : base(title)
        {
        }

        /// <summary>
        /// Creates a fresh copy of this instance.
        /// </summary>
        public override ITrendBase CreateNew()
        {
            return new DoubleTrend(Title);
        }

        /// <summary>
        /// Factory method - Creates a trend line to reference from this instance.
        /// </summary>
        protected override ITrendLineBase CreateLine(String annotation)
        {
            return new DoubleTrendLine(annotation);
        }
        #endregion
    }

    /// <summary>
    /// Represents a type of trend graph whose X values are dates.
    /// </summary>
    public class DateTrend : TrendBase
    {
        #region Trend members

        /// <summary>
        /// Constructor.
        /// </summary>
        public DateTrend(string title, string dateTimeFormat)
            : base(title)
        {
            // Runs the DateTime check in the override before the base constructor has finished
            // setting anything else; a DateTrend is always created with a DateTime format.
            SetXAxisFormat(PlotAxisDataType.DateTime, dateTimeFormat);
            XAxisType = PlotAxisType.Date;
        }

        /// <summary>
        /// Creates a fresh copy of this instance.
        /// </summary>
        public override ITrendBase CreateNew()
        {
            // The copy keeps the title and X format string but gets no lines, scooters or axis
            // settings.
            return new DateTrend(Title, XAxisFormat);
        }

        /// <summary>
        /// Sets the values representing the X axis in the Trend chart. The format type must be 
        /// PlotAxisDataType.DateTime.
        /// </summary>
        /// <param name="formatType">Must be PlotAxisDataType.DateTime.</param>
        /// <param name="format">The specific format string.</param>
        /// <example>
        /// To format the X axis to display dates:
        /// <code>
        /// SetXAxisFormat(PlotAxisDataType.DateTime, "MM/dd/yyyy");
        /// </code>
        /// </example>
        public override void SetXAxisFormat(PlotAxisDataType formatType, string format)
        {
            if (formatType != PlotAxisDataType.DateTime)
            {
                // A DateTrend accepts only DateTime formatting, so passing any other format type
                // throws ArgumentException.
                throw new ArgumentException(Properties.Resources.InvalidAxisFormat, "formatType");
            }
            base.SetXAxisFormat(formatType, format);
        }

        /// <summary>
        /// Gets the Trend Lines collection for this Trend.
        /// </summary>
        /// <value>The lines.</value>
        public override TrendLineCollection Lines
        {
            get
            {
                if (LinesCollection == null)
                {
                    // Created lazily as the date-specific collection so that the first access on a
                    // DateTrend gets the right collection type.
                    LinesCollection = new DateTrendLineCollection();
                }
                return LinesCollection;
            }
        }

        /// <summary>
        /// Factory method - Creates a trend line to reference from this instance.
        /// </summary>
        protected override ITrendLineBase CreateLine(String annotation)
        {
            return new DateTrendLine(annotation);
        }
        #endregion
    }

    /// <summary>
    /// Represents a type of trend graph whose X values are used for labels.
    /// </summary>
    public class BarTrend : TrendBase
    {
        private List<string> _defaultLabels;
        private BarChartLayout _barChartLayout = BarChartLayout.Overlay;

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public BarTrend(string title) : base(title)
        {
            // Must use the String format type; any other type would throw from this class's own
            // override during construction.
            SetXAxisFormat(PlotAxisDataType.String, "g");
            XAxisType = PlotAxisType.Linear;
            XAxisTitle = "Label";
            YAxisTitle = "Value";
        }
        #endregion

        #region IChart Members
        /// <summary>
        /// Creates a fresh copy of this instance.
        /// </summary>
        public override ITrendBase CreateNew()
        {
            return new BarTrend(Title);
        }

        /// <summary>
        /// Sets the values representing the X axis in the Trend chart. The format type must be 
        /// PlotAxisDataType.String.
        /// </summary>
        /// <param name="formatType">Must be PlotAxisDataType.String.</param>
        /// <param name="format">The specific format string.</param>
        public override void SetXAxisFormat(PlotAxisDataType formatType, string format)
        {
            if (formatType != PlotAxisDataType.String)
            {
                // A BarTrend accepts only String formatting, so passing any other format type
                // throws ArgumentException.
                throw new ArgumentException(Properties.Resources.InvalidAxisFormat, "formatType");
            }
            base.SetXAxisFormat(formatType, format);
        }

        /// <summary>
        /// Gets the Trend Lines collection for this Trend.
        /// </summary>
        /// <value>The lines.</value>
        public override TrendLineCollection Lines
        {
            get
            {
                if (LinesCollection == null)
                {
                    LinesCollection = new BarTrendLineCollection();
                }
                return LinesCollection;
            }
        }

        /// <summary>
        /// Factory method - Creates a trend line to reference from this instance.
        /// </summary>
        protected override ITrendLineBase CreateLine(String annotation)
        {
            return new BarTrendLine(annotation);
        }

        /// <summary>
        /// Gets or sets the setting for how to arrange data sets on the chart.
        /// </summary>
        public BarChartLayout BarChartLayout
        {
            get { return _barChartLayout; }
            set
            {
                if (_barChartLayout != value)
                {
                    _barChartLayout = value;
                    OnChartChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a collection of default bar labels. This is used for a one data set BarTrend at design time during creation.
        /// </summary>
        public List<string> DefaultLabels
        {
            get { return _defaultLabels; }
            set { _defaultLabels = value; }
        }

        /// <summary>
        /// Gets a collection of labels, if set by the client, 
        /// otherwise extracts a collection of labels from lines within this BarTrend.
        /// </summary>
        public List<string> Labels
        {
            get
            {
                // An empty default list is treated the same as no list, so the labels are derived
                // from the data instead.
                if (_defaultLabels != null && _defaultLabels.Count > 0)
                {
                    return _defaultLabels;
                }

                // Collects the distinct point labels across all lines, keeping first-seen order.
                // For example, line one holding A,B and line two holding B,C gives A,B,C. The
                // duplicate check makes this quadratic in the number of points.
                List<string> labels = new List<string>();
                foreach (ITrendLineBase line in Lines)
                {
                    foreach (TrendPoint point in line)
                    {
                        if (!labels.Contains(point.Label))
                        {
                            labels.Add(point.Label);
                        }
                    }
                }
                return labels;
            }
        }

        /// <summary>
        /// Saves the current chart object to an XML element.
        /// </summary>
        /// <returns>Returns the XML element containing all the chart data.</returns>
        public override XElement WriteXml()
        {
            var element = base.WriteXml();
            element.SetAttributeValue("barTrendLayout", BarChartLayout);
            // Labels are joined with ';' and there is no escaping, so a label that contains ';'
            // comes back as two labels after ReadXml.
            if (_defaultLabels != null)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var label in _defaultLabels)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(";");
                    }
                    sb.Append(label);
                }
                // A non-null empty list is saved as an empty string and reloads as null, since
                // ReadXml treats an empty attribute as no labels.
                element.SetAttributeValue("defaultLabels", sb.ToString());
            }
            return element;
        }

        /// <summary>
        /// Populate this object from an XML element.
        /// </summary>
        /// <param name="element">Element containing data to load.</param>
        protected override void ReadXml(XElement element)
        {
            if (element != null && element.Name == TrendCollection.XmlNamespace + "Trend")
            {
                // The base class applies the same element check, but this one also guards the
                // bar-specific attributes read below.
                base.ReadXml(element);

                // Written straight to the field, so loading does not raise ChartChangedEvent even
                // when the layout differs.
                _barChartLayout = (BarChartLayout)Enum.Parse(typeof(BarChartLayout), element.AttributeValue("barTrendLayout", "Overlay"), false);
                var defaultLabels = element.AttributeValue("defaultLabels", string.Empty);
                if (!string.IsNullOrEmpty(defaultLabels))
                {
                    // Split keeps empty entries, so "A;;B" yields three labels with an empty one
                    // in the middle.
                    _defaultLabels = new List<string>(defaultLabels.Split(';'));
                }
                else
                {
                    _defaultLabels = null;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// The <see cref="TrendTrackEventArgs"/> class provides state information for track notifications.
    /// </summary>
    public class TrendTrackEventArgs : EventArgs
    {
        private readonly TrendBase _chartGraph;
        private readonly double _x;
        private readonly double _y;
        private readonly bool _trackOn;

        /// <remarks>
        /// Creates a new instance of this class with the specified track values.
        /// <param name="chartGraph">The graph the track info is associated with.</param>
        /// <param name="x">Current X value.</param>
        /// <param name="y">Current Y value.</param>
        /// <param name="trackOn">True if track position is on.</param>
        /// </remarks>
        public TrendTrackEventArgs(TrendBase chartGraph, double x, double y, bool trackOn)
        {
            _chartGraph = chartGraph;
            _x = x;
            _y = y;
            _trackOn = trackOn;
        }

        /// <summary>
        /// Gets the Chart Graph.
        /// </summary>
        public TrendBase ChartGraph { get { return _chartGraph; } }

        /// <summary>
        /// Gets the track X.
        /// </summary>
        public double X { get { return _x; } }

        /// <summary>
        /// Gets the track Y.
        /// </summary>
        public double Y { get { return _y; } }

        /// <summary>
        /// Get whether track is on.
        /// </summary>
        public bool TrackOn { get { return _trackOn; } }

    }
}
