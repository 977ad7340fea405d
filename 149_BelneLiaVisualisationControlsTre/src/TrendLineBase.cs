/*
 * Holds a trend line as a list of TrendPoint values, together with its styling, limits and change
 * notification. Style setters raise PropertyChanged and then OnLineChanged. OnLineChanged sorts
 * points by X when the line needs sorted X and a sort is pending, then raises LineChangedEvent;
 * BeginUpdate and EndUpdate hold this back so a batch of changes gives one notification. FindYForX
 * and FindBoundingPointsByX interpolate Y by binary search, and GetLimitStyle uses them to cut a
 * segment where it meets a limit. WriteXml, ReadXml and CreateFromXml move a line to and from an
 * XML element, and CreateFromXml picks the subclass from the type attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.Controls.Support.Internal;
using System.Xml.Linq;

namespace BelneLia.Visualisation.Controls.Trend
{
    public abstract class TrendLineBase : List<TrendPoint>, INotifyPropertyChanged, ITrendLineBase
    {
        private string _id;
        private string _annotation;
        private Color _colour = Colors.Black;
        private LineStyle _lineStyle = LineStyle.Solid;
        private double _lineThickness = 1.5;
        private SymbolStyle _symbolType;
        private double _symbolScale = 0.6;
        private bool _visible = true;
        /// <summary>
        /// GetLimitStyle checks these limits in list order. The list is handed out directly through
        /// Limits, so adding to it raises no notification.
        /// </summary>
        private readonly List<LimitStyle> _limits = new List<LimitStyle>();
        private bool _showInLegend = true;
        private bool _sortedX;
        private object _chartGroup;
        private TrendBase _parentChart;
        /// <summary>
        /// Set by each AddPoint and by turning SortedX on. It is cleared only after OnLineChanged
        /// has actually sorted the points.
        /// </summary>
        private bool _isSortNeeded;
        /// <summary>
        /// Nesting depth of BeginUpdate calls. OnLineChanged stays silent while this is above zero.
        /// </summary>
        private int _updateCount;
        private object _trackValue;
        /// <summary>
        /// Starts as false, and the setter ignores null, so TrackValue hides its value until this
        /// is set to true.
        /// </summary>
        private bool? _trackValueVisible = new bool?(false);

        public abstract object FindYForX(object x);

        public bool ShowInLegend
        {
            get { return _showInLegend; }
            set { if (_showInLegend != value) { _showInLegend = value; OnLinePropertyChanged("ShowInLegend"); } }
        }

        public TrendBase ParentChart
        {
            get { return _parentChart; }
            // Must be set before a limit that names another line by id is evaluated, because
            // LimitStyle.LimitLine looks that id up through it.
            internal set { _parentChart = value; }
        }

        public List<LimitStyle> Limits
        {
            get { return _limits; }
        }

        public object ChartGroup
        {
            get { return _chartGroup; }
            set { _chartGroup = value; }
        }

        /// <summary>
        /// Hides List.Add so each stored point carries this line. TrendPoint is a struct, so the
        /// back-reference is set on the copy that goes into the list. Calls made through a
        /// List&lt;TrendPoint&gt; reference reach the base Add and skip this.
        /// </summary>
        public new void Add(TrendPoint item)
        {
            item.Line = this;
            base.Add(item);
        }

        /// <summary>
        /// Same back-reference rule as Add, for a point inserted at a given index.
        /// </summary>
        public new void Insert(int index, TrendPoint item)
        {
            item.Line = this;
            base.Insert(index, item);
        }

        protected bool SortedX
        {
            get { return _sortedX; }

            set
            {
                if( _sortedX != value )
                {
                    // Turning sorting on also marks a sort as pending, so the next OnLineChanged
                    // orders the existing points. Turning it off clears the pending flag.
                    _isSortNeeded = _sortedX = value;
                    OnLinePropertyChanged("SortedX");
                }
            }
        }

        public event EventHandler<EventArgs> LineChangedEvent;

        /// <summary>
        /// List.Sort uses TrendPoint.CompareTo, so points end in ascending X order, and a DateTime
        /// X compares by its ticks. The sort and the event are both skipped while an update batch
        /// is open.
        /// </summary>
        protected void OnLineChanged()
        {
            if (_updateCount == 0)
            {
                if (_isSortNeeded && SortedX)
                {
                    Sort();
                    _isSortNeeded = false;
                }
                if (LineChangedEvent != null) LineChangedEvent(this, new EventArgs());
            }
        }

        public void PerformLineChanged()
        {
            OnLineChanged();
        }

        public bool IsVisible
        {
            get { return _visible; }
            set { if( value != _visible ) { _visible = value; OnLinePropertyChanged("IsVisible");} }
        }

        protected TrendLineBase(string annotation)
        {
            _id = annotation;
            _annotation = annotation;
        }

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Annotation
        {
            get { return _annotation; }
            set { if (_annotation != value) { _annotation = value; OnLinePropertyChanged("Annotation"); } }
        }

        public Color Colour
        {
            get { return _colour; }
            set { if (_colour != value) { _colour = value; OnLinePropertyChanged("Colour"); } }
        }

        public LineStyle LineStyle
        {
            get { return _lineStyle; }
            set { if (_lineStyle != value) { _lineStyle = value; OnLinePropertyChanged("LineStyle"); } }
        }

        public SymbolStyle SymbolType
        {
            get { return _symbolType; }
            set { if (_symbolType != value) { _symbolType = value; OnLinePropertyChanged("SymbolType"); } }
        }

        public double LineThickness
        {
            get { return _lineThickness; }
            // A negative thickness is ignored, and the old value stays.
            set { if (value >= 0 && _lineThickness != value) { _lineThickness = value; OnLinePropertyChanged("LineThickness"); OnLineChanged(); } }
        }

        public double SymbolScale
        {
            get { return _symbolScale; }
            set { if (value >= 0 && _symbolScale != value) { _symbolScale = value; OnLinePropertyChanged("SymbolScale"); } }
        }

        /// <summary>
        /// x must be a DateTime or a boxed double; any other type fails the cast to double.
        /// </summary>
        protected virtual int AddPoint(object x, double y, bool newSegment, string label)
        {
            TrendPoint p = new TrendPoint();
            if (x is DateTime)
            {
                p.DateTimeX = (DateTime)x;
            }
            else
            {
                p.X = (double)x; 
            }
            p.Y = y;
            // The first point of a line never starts a new segment, whatever newSegment says.
            p.NewSegment = Count > 0 ? newSegment : false;
            p.Label = label;
            Add(p);
            // The index is taken before OnLineChanged runs. On a line with sorted X it is
            // therefore the position at insertion, before any sort moves the point.
            int n = Count - 1;
            _isSortNeeded = true;
            OnLineChanged();
            return n;
        }

        /// <summary>
        /// Each BeginUpdate needs a matching EndUpdate. Only the outermost EndUpdate fires
        /// OnLineChanged, so a batch of AddPoint calls sorts and notifies once.
        /// </summary>
        public void BeginUpdate()
        {
            ++_updateCount;
        }

        public void EndUpdate()
        {
            --_updateCount;
            if (_updateCount == 0)
            {
                OnLineChanged();
            }
        }

        /// <summary>
        /// Halves the index range to find the neighbouring pair of points whose X range holds x,
        /// then interpolates between them. Example: with points (0,0), (10,20), (20,20) and x = 5,
        /// the search ends with lb = 0 and ub = 1, giving 0 + 5 * 20 / 10 = 10. Returns NaN for an
        /// empty line or for x outside the first-to-last X range. With a single point the
        /// interpolation divides zero by zero, which also gives NaN.
        /// </summary>
        protected double FindYForX(double x)
        {
            int lb = 0;
            int ub = Count - 1;

            if (ub < 0) return double.NaN;

            // Descending order is judged from the first and last X alone, so the search relies on
            // the points between following the same direction.
            bool reverse = this[ub].X < this[lb].X; // reverse sense so we can simplify sign comparisons

            while (ub - lb > 1)
            {
                int m = (ub + lb) / 2;
                TrendPoint p = this[m];
                
                if( reverse ? p.X < x : p.X > x )
                {
                    ub = m;
                }
                else
                {
                    lb = m;
                }
            }

            TrendPoint lower = this[lb];
            TrendPoint upper = this[ub];
            
            if( reverse ? x < upper.X || x > lower.X : x > upper.X || x < lower.X)
            {
                return double.NaN;
            }
            
            // interpolate...
            return (lower.Y + (x - lower.X) * (upper.Y - lower.Y) / (upper.X - lower.X));
        }

        /// <summary>
        /// Handling of track values if enabled for this line
        /// </summary>
        public object TrackValue
        {
            get
            {
                bool b = true;
                if (TrackValueVisible != b)
                {
                    return double.NaN;
                }
                else
                {
                    return _trackValue;
                }
            }
            set
            {
                // Comparison is by reference on object, so assigning a newly boxed equal number
                // still counts as a change. Only PropertyChanged is raised, not LineChangedEvent.
                if (_trackValue != value)
                {
                    _trackValue = value;
                    OnPropertyChanged("TrackValue");
                }
            }
        }

        public bool? TrackValueVisible
        {
            get
            {
                return _trackValueVisible;
            }
            set
            {
                // Null is ignored, so the flag is always true or false.
                if (_trackValueVisible != value && value != null)
                {
                    _trackValueVisible = value;
                    OnPropertyChanged("TrackValueVisible");
                }
            }
        }

        /// <summary>
        /// Subclasses override this to show X as a date or a label; the base prints the number
        /// itself.
        /// </summary>
        public virtual string XToString(double x, IFormatProvider formatProvider)
        {
            return x.ToString(formatProvider);
        }

        /// <summary>
        /// Uses the same binary search as FindYForX but also returns the bracketing points. When X
        /// descends the two points are swapped, so lowerBound has the smaller X. On an empty line
        /// both points are default TrendPoint values and the result is NaN.
        /// </summary>
        private double FindBoundingPointsByX(
            double x,
            out TrendPoint lowerBound,
            out TrendPoint upperBound)
        {
            lowerBound = new TrendPoint();
            upperBound = new TrendPoint();

            if (Count < 1)
            {
                return double.NaN;
            }

            // Use a binary search on x.

            int lb = 0;
            int ub = Count-1;
            int m;

            bool reverse = this[ub].X < this[lb].X; // reverse sense so we can simplify sign comparisons

            while (ub-lb > 1)
            {
                m = (ub + lb)/2;
                upperBound = this[m];
                
                if( reverse ? upperBound.X < x : upperBound.X > x )
                {
                    ub = m;
                }
                else
                {
                    lb = m;
                }
            }

            if(reverse)
            {
                m = lb;
                lb = ub;
                ub = m;
            }

            lowerBound = this[lb];
            upperBound = this[ub];
            
            if( x > upperBound.X || x < lowerBound.X)
            {
                return double.NaN;
            }
            
            // interpolate...

            return (lowerBound.Y + (x-lowerBound.X)*(upperBound.Y-lowerBound.Y) / (upperBound.X-lowerBound.X));
        }

        /// <summary>
        /// Tests the segment from lastPoint to nextPoint against every limit. Through the ref
        /// parameter it may pull nextPoint back to where the segment meets a limit, or to the next
        /// vertex of a limit line. Returns the limit the segment exceeds, or null when none does. A
        /// later limit replaces an earlier one only if its crossing value ly is above the recorded
        /// one for a maximum, or below it for a minimum.
        /// </summary>
        public LimitStyle GetLimitStyle(TrendPoint lastPoint, ref TrendPoint nextPoint)
        {
            double limitY = double.NaN;
            LimitStyle first = null;

            foreach (LimitStyle limit in _limits)
            {
                TrendPoint lbp,ubp;
                ITrendLineBase line = limit.LimitLine;
                double y1,y0;

                // The earlier point will be interpolated to
                // the x-range of the later point.

                if (line == null)
                {
                    // A limit without a limit line is a constant: LimitValue at both ends. A NaN
                    // LimitValue therefore drops the limit at the NaN check below.
                    y1 = y0 = limit.LimitValue;
                }
                else
                {
                    // Because the limit line may have points with different x-values
                    // to the line for which the limit applies, we need to find the two
                    // bounding points in the limit line for the current point in the
                    // line being limited and interpolate appropriately. two bounding points
                    // of y1 lies between these points.

                    y1 = (line as TrendLineBase).FindBoundingPointsByX(lastPoint.X, out lbp, out ubp);
                    // The limit line does not cover lastPoint.X, so this limit is skipped.
                    if( double.IsNaN(y1) ) continue;
                    y0 = ubp.Y;

                    // Now 'move' the nextPoint in line with the limit line if the next
                    // point is further ahead in x-terms...
                    if( ubp.X < nextPoint.X )
                    {
                        // Pulling nextPoint back keeps the limit straight over the span being
                        // tested. Its Y is re-interpolated on this line and its label is cleared.
                        if (ubp.ObjectX is DateTime)
                        {
                            nextPoint.DateTimeX = (DateTime)ubp.ObjectX;
                        }
                        else
                        {
                            nextPoint.X = ubp.X;
                        }
                        // nextPoint.X is read as a double, so a DateTime point is interpolated by
                        // its ticks.
                        nextPoint.Y = FindYForX(nextPoint.X);                    
                        nextPoint.Label = "";
                    }
                    // ... otherwise just compute the limit value at the required point.                 
                    else
                    {
                        // y0 is the limit line's value at nextPoint.X, and it is NaN if that X
                        // lies beyond the limit line.
                        y0 = (line as TrendLineBase).FindYForX(nextPoint.X);
                    }
                }

                if (!double.IsNaN(y1) && !double.IsNaN(y0))
                {                    
                    double ix,iy,ly;
                    // If the gap between limit and line has the same sign at both ends, there is
                    // no crossing in between. A zero gap at either end counts as touching, not
                    // crossing.
                    if ((y0 - nextPoint.Y) * (y1 - lastPoint.Y) >= 0)
                    {
                        // no crossing over here so just use the extended line/limit value...
                        ly = y0;
                        ix = nextPoint.X;
                        iy = nextPoint.Y;
                    }
                    else
                    {
                        // there must be a crossover somewhere between the points...

                        double m1 = (nextPoint.Y - lastPoint.Y) / (nextPoint.X - lastPoint.X);
                        double m2 = (y0 - y1) / (nextPoint.X - lastPoint.X);
                        // Solves lastPoint.Y + m1 * d = y1 + m2 * d for d. Example: lastPoint
                        // (0,0), nextPoint (10,10) and a constant limit of 5 give m1 = 1, m2 = 0
                        // and d = (0 - 5) / (0 - 1) = 5, so the crossing is at (5,5).
                        double deltaX = (lastPoint.Y - y1) / (m2 - m1);
                        iy = ly = lastPoint.Y + m1 * deltaX;
                        ix = deltaX + lastPoint.X;
                    }
                    
                    // A NaN crossing leaves nextPoint and the chosen limit unchanged for this
                    // limit.
                    if (!double.IsNaN(ix) && !double.IsNaN(iy))
                    {
                        // now check if we have exceeded a limit...                    
                        // note that in the test below, the first bound assumes that the crossing 
                        // happens on the first point anyway as that is the only point computed on the preceeding point's x-range.

                        if( limit.LimitType == LimitType.Maximum && 
                            ((y1 < lastPoint.Y || ly < iy) && (double.IsNaN(limitY) || limitY < ly)) ||
                            limit.LimitType == LimitType.Minimum &&
                            ((y1 > lastPoint.Y || ly > iy) && (double.IsNaN(limitY) || limitY > ly)))
                        {
                            limitY = ly;
                            first = limit;
                            if(nextPoint.ObjectX is DateTime)
                            {
                                // ix is in ticks for DateTime points, so it is turned back into a
                                // DateTime.
                                nextPoint.DateTimeX = new DateTime((long)ix);
                            }
                            else
                            {
                                nextPoint.X = ix;
                            }
                            nextPoint.Y = iy;
                        }
                        else if( ix < nextPoint.X )
                        {
                            // A crossing that does not exceed the limit still shortens the segment
                            // to that crossing, so later limits and the caller see the shorter
                            // span.
                            if (nextPoint.ObjectX is DateTime)
                            {
                                nextPoint.DateTimeX = new DateTime((long)ix);
                            }
                            else
                            {
                                nextPoint.X = ix;
                            }
                            nextPoint.Y = iy;
                        }
                    }
                }
            }
            return first; // point to nearest limit
        }

        /// <summary>
        /// The type attribute holds the full class name that CreateFromXml switches on. Each point
        /// stores its X as text together with its runtime type name, so ReadXml can rebuild the X
        /// object through XmlSupport.GetInstance.
        /// </summary>
        public virtual System.Xml.Linq.XElement WriteXml()
        {                       
            XElement element = new XElement( TrendCollection.XmlNamespace + "TrendLine");
            
            element.SetAttributeValue("type", GetType().ToString());
            element.SetAttributeValue("id", Id);
            element.SetAttributeValue("annotation", Annotation);
            element.SetAttributeValue("colour", Colour);
            element.SetAttributeValue("lineStyle", LineStyle);
            element.SetAttributeValue("lineThickness", LineThickness);
            element.SetAttributeValue("symbolType", SymbolType);
            element.SetAttributeValue("symbolScale", SymbolScale);
            element.SetAttributeValue("visible", IsVisible);
            element.SetAttributeValue("sortedX", SortedX);
            element.SetAttributeValue("chartGroup", ChartGroup);
            element.SetAttributeValue("showInLegend", ShowInLegend);
            
            foreach(var limit in _limits)
            {
                element.Add(limit.WriteXml());
            }

            foreach (var point in this)
            {
                var pointElement = new XElement(TrendCollection.XmlNamespace + "Point");
                pointElement.SetAttributeValue("xObject",point.ObjectX);
                pointElement.SetAttributeValue("xType", point.ObjectX.GetType().ToString());
                pointElement.SetAttributeValue("yValue", point.Y);
                pointElement.SetAttributeValue("label", point.Label);
                pointElement.SetAttributeValue("newSegment", point.NewSegment);
                element.Add(pointElement);
            }

            return element;
        }

        /// <summary>
        /// Missing attributes fall back to defaults. Enum names are parsed case-sensitively, and an
        /// unknown name throws. SortedX is read before the points, and each point goes through the
        /// virtual AddPoint. So a BarTrendLine also rejects duplicate labels here, and each added
        /// point raises OnLineChanged.
        /// </summary>
        protected virtual void ReadXml(System.Xml.Linq.XElement element)
        {
            if (element == null || element.Name != TrendCollection.XmlNamespace + "TrendLine")
            {
                return;
            }

            Annotation = element.AttributeValue("annotation", "New line");
            // Id defaults to the annotation read just before it.
            Id = element.AttributeValue("id", Annotation);
            Colour = element.AttributeValue("colour", Colors.Black);
            LineStyle = (LineStyle)Enum.Parse(typeof(LineStyle), element.AttributeValue("lineStyle", "Solid"), false);
            LineThickness = element.AttributeValue("lineThickness", 1.5);
            SymbolType = (SymbolStyle)Enum.Parse(typeof(SymbolStyle), element.AttributeValue("symbolType", "None"), false);
            SymbolScale = element.AttributeValue("symbolScale", 0.6);
            IsVisible = element.AttributeValue("visible", true);
            SortedX = element.AttributeValue("sortedX", true);
            ChartGroup = element.AttributeValue("chartGroup", (string) null);
            ShowInLegend = element.AttributeValue("showInLegend", true);

            foreach (XElement lim in element.Elements(TrendCollection.XmlNamespace + "Limit"))
            {
                LimitStyle limit = LimitStyle.CreateFromXml(lim);
                // Each limit is tied to this line so its style changes notify this line and its
                // limit line id can be resolved through ParentChart.
                limit.Line = this;
                Limits.Add(limit);
            }

            foreach (XElement trendLine in element.Elements(TrendCollection.XmlNamespace + "Point"))
            {
                string xObjectStr = trendLine.AttributeValue("xObject", "0.0");
                var xObject = XmlSupport.GetInstance(trendLine.AttributeValue("xType", "System.Double"), xObjectStr);
                double yValue = trendLine.AttributeValue("yValue", 0.0);
                string label = trendLine.AttributeValue("label", String.Empty);
                bool segment = trendLine.AttributeValue("newSegment", false);

                AddPoint(xObject,yValue, segment, label);
            }
        }

        /// <summary>
        /// Picks the subclass by matching the type attribute against the full names of
        /// DateTrendLine and BarTrendLine. Anything else, including a missing attribute, gives a
        /// DoubleTrendLine. Returns null when the element is missing or is not a TrendLine.
        /// </summary>
        internal static TrendLineBase CreateFromXml(XElement element)
        {
            if (element == null || element.Name != TrendCollection.XmlNamespace + "TrendLine")
            {
                return null;
            };

            string type = element.AttributeValue("type", "BelneLia.Visualisation.Controls.Trend.DoubleTrendLine");
            string annotation = element.AttributeValue("annotation", "New line");

            TrendLineBase line;
            switch (type)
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

            line.ReadXml(element);
            
            return line;
        }

        /// <summary>
        /// Style setters use this so that listeners on PropertyChanged and on LineChangedEvent both
        /// hear of the change.
        /// </summary>
        protected void OnLinePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
            OnLineChanged();
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
