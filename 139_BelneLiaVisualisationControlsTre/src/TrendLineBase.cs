/*
 * Holds one plotted series as a list of TrendPoint values together with its drawing style, and
 * tells listeners about changes through PropertyChanged and a separate LineChanged event. Style
 * setters raise both notifications through OnLinePropertyChanged. BeginUpdate and EndUpdate nest a
 * counter that holds back LineChanged, and any pending sort on X, until the outermost EndUpdate.
 * Values between points are found by binary search plus linear interpolation, which GetLimitStyle
 * reuses to clip a segment where it meets a constant or line-shaped limit. WriteXml and
 * CreateFromXml/ReadXml round-trip style, limits and points, with the type attribute choosing
 * which concrete line class to build.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using System.Xml.Linq;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.SharedSource;
using System.Linq;
using System.ComponentModel;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// Derives from List&lt;TrendPoint&gt;, so the points are the list items themselves;
    /// GetLimitStyle casts each limit's ITrendLineBase line back to this class.
    /// </summary>
    public abstract class TrendLineBase : List<TrendPoint>, INotifyPropertyChanged, ITrendLineBase
    {
        /// <summary>
        /// These defaults match the fallbacks ReadXml uses for missing attributes, except sortedX,
        /// which ReadXml treats as true when absent.
        /// </summary>
        private Color _colour = Colors.Black;
        private string _id;
        private string _annotation;
        private LineStyle _lineStyle = LineStyle.Solid;
        private SymbolStyle _symbolType = SymbolStyle.None;
        private double _lineThickness = 1.5;
        private double _symbolScale = 0.6;
        private bool _visible = true;
        private bool _sortedX = false;
        private List<LimitStyle> _limits = new List<LimitStyle>();
        private object _chartGroup = null;
        private TrendBase _parentChart;
        /// <summary>
        /// Set by AddPoint and by switching SortedX on; OnLineChanged clears it after sorting, so a
        /// batch of changes leads to one sort.
        /// </summary>
        private bool _isSortNeeded;
        /// <summary>
        /// Private backing event, subscribed only through LineChangedEvent and raised only from
        /// OnLineChanged.
        /// </summary>
        private event EventHandler<EventArgs> LineChanged;
        /// <summary>
        /// The annotation doubles as the initial Id; the fields are written directly, so
        /// construction raises no notifications.
        /// </summary>
        protected TrendLineBase(string annotation)
        {
            _id = annotation;
            _annotation = annotation;
        }

        public string Id
        {
            get { return _id; }
            // Unlike the style properties, changing Id raises no notification.
            set { _id = value; }
        }

        public string Annotation
        {
            get { return _annotation; }
            set
            {
                if (_annotation != value)
                {
                    _annotation = value;
                    OnLinePropertyChanged("Annotation");
                }
            }
        }

        public Color Colour
        {
            get { return _colour; }
            set
            {
                if (_colour != value)
                {
                    _colour = value;
                    OnLinePropertyChanged("Colour");
                }
            }
        }

        public LineStyle LineStyle
        {
            get { return _lineStyle; }
            set
            {
                if (_lineStyle != value)
                {
                    _lineStyle = value;
                    OnLinePropertyChanged("LineStyle");
                }
            }
        }

        public SymbolStyle SymbolType
        {
            get { return _symbolType; }
            set
            {
                if (_symbolType != value)
                {
                    _symbolType = value;
                    OnLinePropertyChanged("SymbolType");
                }
            }
        }

        public double LineThickness
        {
            get { return _lineThickness; }
            set
            {
                // Negative values are ignored silently, as are unchanged ones.
                if (value >= 0 && _lineThickness != value)
                {
                    _lineThickness = value;

                    OnLinePropertyChanged("LineThickness");
                    // OnLinePropertyChanged has already called OnLineChanged, so outside an update
                    // batch listeners receive LineChanged twice for one thickness change.
                    OnLineChanged();
                }
            }
        }

        public double SymbolScale
        {
            get { return _symbolScale; }
            set
            {
                // As with LineThickness, a negative scale leaves the old value in place.
                if (value >= 0 && _symbolScale != value)
                {
                    _symbolScale = value;
                    OnLinePropertyChanged("SymbolScale");
                }
            }
        }

        public bool IsVisible
        {
            get { return _visible; }
            set
            {
                if (value != _visible)
                {
                    _visible = value;
                    OnLinePropertyChanged("IsVisible");
                }
            }
        }

        public bool ShowInLegend
        {
            get { return _showInLegend; }
            set
            {
                if (_showInLegend != value)
                {
                    _showInLegend = value; OnLinePropertyChanged("ShowInLegend");
                }
            }
        }

        public TrendBase ParentChart
        {
            get { return _parentChart; }
            // Only code in this assembly can attach a line to a chart.
            internal set
            {
                _parentChart = value;
            }
        }

        /// <summary>
        /// This is the live list: adding or removing limits here raises no notification, and
        /// ReadXml appends to it without clearing it first.
        /// </summary>
        public List<LimitStyle> Limits
        {
            get { return _limits; }
        }

        public object ChartGroup
        {
            get { return _chartGroup; }
            // Holds any object, but WriteXml stores only its string form, so after a round trip
            // through XML it comes back as a string or null.
            set { _chartGroup = value; }
        }


        /// <summary>
        /// Hides rather than overrides List.Add, so the back-reference is set only when the call
        /// goes through a TrendLineBase-typed reference. Neither this nor Insert marks the list for
        /// sorting or raises LineChanged, unlike AddPoint.
        /// </summary>
        public void Add(TrendPoint item)
        {
            item.Line = this;
            base.Add(item);
        }

        public void Insert(int index, TrendPoint item)
        {
            item.Line = this;
            base.Insert(index, item);
        }

        protected bool SortedX
        {
            get { return _sortedX; }
            set
            {
                if (_sortedX != value)
                {
                    // Switching sorting on schedules one sort for the next OnLineChanged, which
                    // OnLinePropertyChanged triggers at once; switching it off cancels any pending
                    // sort.
                    _isSortNeeded = _sortedX = value;
                    OnLinePropertyChanged("SortedX");
                }
            }
        }
        bool _showInLegend = true;

        object _trackValue;
        /// <summary>
        /// Visibility starts false, so TrackValue reads NaN until TrackValueVisible is set to true.
        /// </summary>
        bool? _trackValueVisible = false;

        public event EventHandler<EventArgs> LineChangedEvent
        {
            // Synchronized locks on this instance for add and remove, so subscriptions made from
            // several threads do not overwrite each other.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.LineChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.LineChanged -= value;
            }
        }

        protected void OnLineChanged()
        {
            // While any BeginUpdate is outstanding nothing happens here; EndUpdate calls back when
            // the count returns to zero, so a batch produces one sort and one event.
            if (_updateCount == 0)
            {
                if (_isSortNeeded && SortedX)
                {
                    // Uses List.Sort with the default comparer for TrendPoint; this runs only
                    // after points were added through AddPoint or SortedX was just switched on.
                    this.Sort();
                    _isSortNeeded = false;
                }
                if (this.LineChanged != null)
                    this.LineChanged(this, new EventArgs());

            }
        }
        //Public version of OnLineChanged
        public void PerformLineChanged()
        {
            // Lets outside code force a pending sort and LineChanged, subject to the same
            // update-count rule.
            OnLineChanged();
        }

        protected virtual int AddPoint(object x, double y, bool newSegment, string label)
        {
            TrendPoint point = new TrendPoint();
            // A DateTime x sets DateTimeX; any other value is unboxed as double, so a boxed int or
            // a string throws InvalidCastException.
            if (x is DateTime)
                point.DateTimeX = (DateTime)x;
            else
                point.X = (double)x;

            point.Y = y;
            //Cannot use NewSegment on the first line
            point.NewSegment = (Count > 0) ? newSegment : false;
            point.Label = label;
            Add(point);
            // This is the position at append time; with SortedX on, the sort in OnLineChanged may
            // move the point, so the returned index need not be where it ends up.
            int index = Count - 1;
            _isSortNeeded = true;

            // Fires once per point, so bulk loads wrapped in BeginUpdate/EndUpdate sort and notify
            // once instead.
            OnLineChanged();

            return index;
        }

        private int _updateCount;
        public void BeginUpdate()
        {
            // Calls nest, and every BeginUpdate needs a matching EndUpdate.
            _updateCount++;
        }

        public void EndUpdate()
        {
            // Only the call that brings the count back to zero notifies; an extra EndUpdate drives
            // the count negative, and OnLineChanged then stays silent until BeginUpdate calls
            // bring it back to zero.
            _updateCount--;
            if (_updateCount == 0)
            {
                OnLineChanged();
            }
        }
        /// <summary>
        /// Find the Y value that corresponds to a given X value
        /// Interpolation is used to find the value if one is not found
        /// Nan is returned if the x value cannot be found
        /// </summary>
        /// <param name="x">X value to look up</param>
        /// <returns>Y value, interpolated from neighbouring points if necessary</returns>
        protected double FindYForX(double x)
        {
            int firstId = 0;
            int lastId = Count - 1;
            if (lastId < 0)
                return double.NaN;

            var lastX = this.ElementAt(lastId);

            // The search assumes X is ordered, rising or falling; the direction comes only from
            // comparing the first and last points.
            bool decreasing = lastX.X < this.ElementAt(firstId).X;
            // firstId stays at or before x and lastId past it, in the series' direction, until the
            // two indexes are adjacent.
            while (lastId - firstId > 1)
            {
                int tempId = (lastId + firstId) / 2;
                TrendPoint tempX = this.ElementAt(tempId);
                if (!decreasing && tempX.X > x || decreasing && tempX.X < x)
                    lastId = tempId;
                else
                    firstId = tempId;
            }
            var firstX = this.ElementAt(firstId);
            lastX = this.ElementAt(lastId);
            // An x beyond either end of the series is rejected here. With a single point both
            // indexes are 0, so any other x gives NaN, and x equal to that point's X gives 0/0,
            // which is also NaN.
            if ((!decreasing && (x > lastX.X || x < firstX.X)) || (decreasing && (x < lastX.X || x > firstX.X)))
                return Double.NaN;

            // Example: points (0,0), (10,100), (20,50) and x = 15: the midpoint X 10 is not above
            // 15, so firstId = 1 and the loop stops; the result is 100 + (5 × −50) / 10 = 75.
            return firstX.Y + (((x - firstX.X) * (lastX.Y - firstX.Y)) / (lastX.X - firstX.X));
        }

        /// <summary>
        /// Overload taking an object X for subclasses to implement; GetLimitStyle uses the
        /// protected double version.
        /// </summary>
        public abstract object FindYForX(object x);
        public object TrackValue
        {
            get
            {
                // Returns the stored value only when TrackValueVisible is true; otherwise it
                // returns a boxed double.NaN, whatever was set.
                if (TrackValueVisible.GetValueOrDefault() && TrackValueVisible.HasValue)
                    return _trackValue;
                else
                    return double.NaN;
            }
            set
            {
                // != on object compares references, so an equal value in a new box still counts as
                // a change. Only PropertyChanged is raised, not LineChanged.
                if (_trackValue != value)
                {
                    _trackValue = value;
                    OnPropertyChanged("TrackValue");
                }
            }
        }

        /// <summary>
        /// Whether the <see cref="TrackValue"/> of the line is visible on the  Track widget. 
        /// </summary>
        public bool? TrackValueVisible
        {
            get
            {
                return _trackValueVisible;
            }
            set
            {
                // Assigning null is ignored, so the value always stays true or false.
                if (_trackValueVisible != value && value.HasValue)
                {
                    _trackValueVisible = value;
                    OnPropertyChanged("TrackValueVisible");
                }
            }
        }

        public virtual string XToString(double x, IFormatProvider formatProvider)
        {
            // Default formats X as a plain number; subclasses may override it to show X in another
            // form.
            return x.ToString(formatProvider);
        }

        /// <summary>
        /// Works like FindYForX but also returns the two bracketing points, with lowerBound always
        /// the one with the smaller X, even for a series whose X falls. Both bounds stay default
        /// when the list is empty; otherwise they are set even when an out-of-range x returns NaN.
        /// </summary>
        double FindBoundingPointsByX(double x, out TrendPoint lowerBound, out TrendPoint upperBound)
        {
            lowerBound = default(TrendPoint);
            upperBound = default(TrendPoint);

            if (Count < 1)
                return double.NaN;

            int firstId = 0;
            int lastId = Count - 1;
            int tempId;
            bool decreasing;

            TrendPoint tempX = this.ElementAt(lastId);
            decreasing = tempX.X < this.ElementAt(firstId).X;

            while (lastId - firstId > 1)
            {
                tempId = (lastId + firstId) / 2;
                // upperBound is only scratch during the search and is overwritten after the loop.
                upperBound = this.ElementAt(tempId);

                if (!decreasing && upperBound.X > x || decreasing && upperBound.X < x)
                    lastId = tempId;
                else
                    firstId = tempId;
            }

            // The swap makes lowerBound and upperBound mean smaller and larger X rather than list
            // order.
            if (decreasing)
            {
                tempId = firstId;
                firstId = lastId;
                lastId = tempId;
            }

            lowerBound = this.ElementAt(firstId);
            upperBound = this.ElementAt(lastId);

            if (x > upperBound.X || x < lowerBound.X)
                return Double.NaN;

            return lowerBound.Y + (((x - lowerBound.X) * (upperBound.Y - lowerBound.Y)) /
                                (upperBound.X - lowerBound.X));

        }

        /// <summary>
        /// Finds the limit that will be crossed first by the trend curve and 
        /// calculates the limit crossing point
        /// </summary>
        /// <param name="lastPoint">previous trend point</param>
        /// <param name="nextPoint">upcoming trend point</param>
        /// <returns>the limit to be crossed</returns>
        public LimitStyle GetLimitStyle(TrendPoint lastPoint, ref TrendPoint nextPoint)
        {
            // minIntercept holds the limit value at the currently chosen crossing; NaN means no
            // limit has been chosen yet.
            double minIntercept = double.NaN;
            LimitStyle min = null;

            foreach (var limit in _limits)
            {
                double y1, limit1, xcross, ycross, limitCross, dx, m1, m2;
                TrendPoint lowerBound, upperBound;

                ITrendLineBase linInt = limit.LimitLine;

                // A limit without a line is a constant, with LimitValue at both ends of the
                // segment.
                if (linInt == null)
                    limit1 = y1 = limit.LimitValue;
                else
                {
                    // y1 is the limit line's value at lastPoint.X; NaN means lastPoint lies
                    // outside that line's X range, and the limit is skipped.
                    y1 = ((TrendLineBase)linInt).FindBoundingPointsByX(lastPoint.X, out lowerBound, out upperBound);
                    if (double.IsNaN(y1))
                        continue;
                    limit1 = upperBound.Y;
                    // If the limit line has a vertex before nextPoint, nextPoint is pulled back to
                    // that vertex so both lines are straight over the segment. Its Y is
                    // re-interpolated on this line and its label cleared.
                    if (upperBound.X < nextPoint.X)
                    {
                        if (upperBound.ObjectX is DateTime)
                            nextPoint.DateTimeX = (DateTime)upperBound.ObjectX;
                        else
                            nextPoint.X = upperBound.X;
                        //Interpolate point on curve
                        nextPoint.Y = this.FindYForX(nextPoint.X);
                        nextPoint.Label = "";
                    }
                    else
                        limit1 = ((TrendLineBase)linInt).FindYForX(nextPoint.X);
                }

                if (double.IsNaN(y1) || double.IsNaN(limit1))
                    continue;
                // Multiplies the limit-minus-line gap at the end by the gap at the start. The same
                // sign, or zero, means no crossing inside the segment, so the candidate is
                // nextPoint itself.
                if ((limit1 - nextPoint.Y) * (y1 - lastPoint.Y) >= 0)
                {
                    limitCross = limit1;
                    xcross = nextPoint.X;
                    ycross = nextPoint.Y;
                }
                else  //find crossing coords for the lines
                {
                    // Solves lastY + m1·dx = y1 + m2·dx. Example: last (0,0), next (10,10),
                    // constant limit 5: the product (5−10)(5−0) = −25 is below 0, m1 = 1, m2 = 0,
                    // dx = (0−5)/(0−1) = 5, so the crossing is (5,5).
                    m1 = (nextPoint.Y - lastPoint.Y) / (nextPoint.X - lastPoint.X);
                    m2 = (limit1 - y1) / (nextPoint.X - lastPoint.X);
                    dx = (lastPoint.Y - y1) / (m2 - m1);
                    ycross = limitCross = lastPoint.Y + m1 * dx;
                    xcross = dx + lastPoint.X;
                }

                // A NaN coordinate, for example from 0/0 slopes, skips this limit.
                if (double.IsNaN(xcross) || double.IsNaN(ycross))
                    continue;

                // A Maximum limit is taken when the limit was below the line at lastPoint or the
                // candidate's limit value is below its Y, and its limit value exceeds any earlier
                // choice. Minimum mirrors this with the comparisons reversed. The chosen crossing
                // becomes nextPoint, which later limits then test against.
                if ((limit.LimitType == LimitType.Maximum && ((y1 < lastPoint.Y || limitCross < ycross) && (double.IsNaN(minIntercept) || minIntercept < limitCross)) ||
                        limit.LimitType == LimitType.Minimum && ((y1 > lastPoint.Y || limitCross > ycross) && (double.IsNaN(minIntercept) || minIntercept > limitCross))))
                {
                    minIntercept = limitCross;
                    min = limit;

                    if (nextPoint.ObjectX is DateTime)
                        nextPoint.DateTimeX = new DateTime((long)xcross);
                    else
                        nextPoint.X = xcross;

                    nextPoint.Y = ycross;

                }
                else	//coords for the maximum curve intercept
                {
                    // A limit that is not selected still clips the segment: nextPoint moves back
                    // to its crossing when that crossing comes earlier.
                    if (xcross < nextPoint.X)
                    {
                        if (nextPoint.ObjectX is DateTime)
                            nextPoint.DateTimeX = new DateTime((long)xcross);
                        else
                            nextPoint.X = xcross;
                        nextPoint.Y = ycross;
                    }
                }
            }

            // Returns null when no limit met the conditions, including when Limits is empty.
            return min;
        }

        public virtual XElement WriteXml()
        {
            XElement lineNode = new XElement(TrendCollection.XmlNamespace + "TrendLine");

            // CreateFromXml switches on the full type name written here to rebuild the same
            // subclass.
            lineNode.SetAttributeValue("type", this.GetType().ToString());
            lineNode.SetAttributeValue("id", Id);
            lineNode.SetAttributeValue("annotation", Annotation);
            lineNode.SetAttributeValue("colour", Colour);
            lineNode.SetAttributeValue("lineStyle", LineStyle);
            lineNode.SetAttributeValue("lineThickness", LineThickness);
            lineNode.SetAttributeValue("symbolType", SymbolType);
            lineNode.SetAttributeValue("symbolScale", SymbolScale);
            lineNode.SetAttributeValue("visible", IsVisible);
            lineNode.SetAttributeValue("sortedX", SortedX);
            // SetAttributeValue with null leaves the attribute out, so a null ChartGroup or point
            // Label falls back to the reader's default.
            lineNode.SetAttributeValue("chartGroup", ChartGroup);
            lineNode.SetAttributeValue("showInLegend", ShowInLegend);

            foreach (LimitStyle lim in Limits)
                lineNode.Add(lim.WriteXml());

            foreach (TrendPoint pt in this)
            {
                XElement point = new XElement(TrendCollection.XmlNamespace + "Point");

                point.SetAttributeValue("xObject", pt.ObjectX);
                // xType records the runtime type of X so that ReadXml can rebuild it through
                // XmlSupport.GetInstance.
                point.SetAttributeValue("xType", pt.ObjectX.GetType().ToString());
                point.SetAttributeValue("yValue", pt.Y);
                point.SetAttributeValue("label", pt.Label);
                point.SetAttributeValue("newSegment", pt.NewSegment);

                lineNode.Add(point);
            }

            return lineNode;
        }

        protected virtual void ReadXml(XElement element)
        {
            // A null or wrongly named element is ignored silently, leaving the line unchanged.
            if (element == null || element.Name != TrendCollection.XmlNamespace + "TrendLine")
                return;

            // Annotation is read first so that it can serve as the default Id.
            Annotation = element.AttributeValue("annotation", "New line");

            Id = element.AttributeValue("id", Annotation);
            Colour = element.AttributeValue<Color>("colour", Colors.Black);
            // Enum.Parse is case-sensitive here and throws on an unknown name.
            LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), element.AttributeValue("lineStyle", "Solid"), false);
            LineThickness = element.AttributeValue("lineThickness", 1.5);
            SymbolType = (SymbolStyle)Enum.Parse(typeof(SymbolStyle), element.AttributeValue("symbolType", "None"), false);
            SymbolScale = element.AttributeValue("symbolScale", 0.6);
            IsVisible = element.AttributeValue("visible", true);
            // A missing sortedX attribute means sorted, whereas a new line starts unsorted.
            SortedX = element.AttributeValue("sortedX", true);
            ChartGroup = element.AttributeValue("chartGroup", (string)null);
            ShowInLegend = element.AttributeValue("showInLegend", true);


            IEnumerable<XElement> limits = element.Elements((TrendCollection.XmlNamespace + "Limit"));
            foreach (XElement limit in limits)
            {
                // Each limit read is pointed back at this line and appended after any limits
                // already present.
                LimitStyle lim = LimitStyle.CreateFromXml(limit);
                lim.Line = this;
                Limits.Add(lim);
            }

            IEnumerable<XElement> points = element.Elements((TrendCollection.XmlNamespace + "Point"));
            foreach (XElement point in points)
            {
                string x = point.AttributeValue("xObject", "0.0");
                string type = point.AttributeValue("xType", "System.Double");
                object xObject = XmlSupport.GetInstance(type, x);

                double yValue = point.AttributeValue("yValue", 0.0);
                string label = point.AttributeValue("label", string.Empty);
                bool newSegment = point.AttributeValue("newSegment", false);


                // Points go through AddPoint, so each one fires OnLineChanged and, with SortedX
                // on, re-sorts; this method opens no update batch.
                AddPoint(xObject, yValue, newSegment, label);

            }
        }

        internal static TrendLineBase CreateFromXml(XElement element)
        {
            if (element == null || element.Name != TrendCollection.XmlNamespace + "TrendLine")
                return null;

            // A missing type attribute defaults to DoubleTrendLine, and any unrecognised name
            // falls back to it as well.
            string lineType = element.AttributeValue("type", "BelneLia.Visualisation.Controls.Trend.DoubleTrendLine");
            string annotation = element.AttributeValue("annotation", "New line");

            TrendLineBase line;
            switch (lineType)
            {
                case "BelneLia.Visualisation.Controls.Trend.DateTrendLine":
                    line = new DateTrendLine(annotation);
                    break;
                case "BelneLia.Visualisation.Controls.Trend.BarTrendLine":
                    line = new BarTrendLine(annotation);
                    break;
                default:
                    line = new DoubleTrendLine(annotation);
                    break;
            }

            // The constructor received only the annotation; ReadXml sets Id, the style, the limits
            // and the points.
            line.ReadXml(element);

            return line;
        }

        protected void OnLinePropertyChanged(String propertyName)
        {
            // PropertyChanged is raised at once; LineChanged follows and may be held back by an
            // update batch.
            OnPropertyChanged(propertyName);
            OnLineChanged();
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._propertyChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._propertyChanged -= value;
            }
        }

        private PropertyChangedEventHandler _propertyChanged;

        protected void OnPropertyChanged(String propertyName)
        {
            // Copying the delegate to a local keeps a concurrent unsubscribe from leaving null
            // between the check and the call.
            PropertyChangedEventHandler handler = this._propertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
