/*
 * Defines the observable collection that holds trend lines, a variant that accepts only
 * DateTrendLine items, and LimitStyle, which describes a limit on one line. A LimitStyle is either
 * a constant LimitValue or another line. That line is kept as an id and resolved on first use
 * through the owning line's ParentChart. Its style starts as a copy of the owning line's style.
 * Each style setter calls PerformLineChanged on the owning line, when one is set, so that line
 * raises its change notification. WriteXml and CreateFromXml move a limit to and from an XML
 * element.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using BelneLia.Visualisation.Controls.Support.Internal;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class TrendLineCollection : ObservableCollection<ITrendLineBase>
    {
    }

    public class DateTrendLineCollection : TrendLineCollection
    {
        /// <summary>
        /// Hides Add so that anything but a DateTrendLine throws ArgumentException. A call through
        /// a TrendLineCollection or ObservableCollection reference reaches the base Add and skips
        /// this check.
        /// </summary>
        public new void Add(TrendLineBase item)
        {
            if (item is DateTrendLine)
            {
                base.Add(item);
            }
            else
            {
                throw new ArgumentException(Properties.Resources.AddDateChartLineError,"item");
            }
        }
    }

    public class LimitStyle
    {
        private Plot.SymbolStyle _symbolType;

        /// <summary>
        /// The line this limit belongs to. It is null after CreateFromXml until the Line setter
        /// ties the limit to a line.
        /// </summary>
        ITrendLineBase _line=null;

        /// <summary>
        /// Used by CreateFromXml, which fills the fields from XML.
        /// </summary>
        private LimitStyle()
        { }

        /// <summary>
        /// line must not be null, because its style is copied. A null limitLine leaves the id
        /// empty, so LimitLine stays null and the limit acts as the constant LimitValue.
        /// </summary>
        public LimitStyle(TrendLineBase line, TrendLineBase limitLine, LimitType limitType)
        {
            _line = line;

            // Initialise the style with that from the trendline

            _lineStyle = line.LineStyle;
            _lineThickness = line.LineThickness;
            _colour = line.Colour;
            _symbolScale = line.SymbolScale;
            _symbolType = line.SymbolType;

            _limitLine = limitLine;
            _limitLineId = limitLine != null ? limitLine.Id : string.Empty;
            _limitType = limitType;
        }

        /// <summary>
        /// Keeps only the id; the line is looked up the first time LimitLine is read.
        /// </summary>
        public LimitStyle(TrendLineBase line, string limitLineId, LimitType limitType)
        {
            _line = line;

            // Initialise the style with that from the trendline

            _lineStyle = line.LineStyle;
            _lineThickness = line.LineThickness;
            _colour = line.Colour;
            _symbolScale = line.SymbolScale;
            _symbolType = line.SymbolType;

            _limitLineId = limitLineId;
            _limitType = limitType;
        }

        public ITrendLineBase Line
        {
            get { return _line; }
            // The old owner and the new owner are both told, so each raises its change
            // notification for the limit leaving or joining it.
            internal set
            {
                if (_line != value)
                {
                    var oldLine = _line;
                    _line = value;
                    if (oldLine != null) oldLine.PerformLineChanged();
                    if (_line != null) _line.PerformLineChanged();
                }
            }
        }

        private string _limitLineId;
        private ITrendLineBase _limitLine;

        /// <summary>
        /// Resolves the id on first read and caches the line once it is found. A failed lookup
        /// leaves the value null, and the lookup is tried again on the next read. With a non-empty
        /// id, Line and its ParentChart must be set first, because both are dereferenced here.
        /// </summary>
        public ITrendLineBase LimitLine
        {
            get
            {
                if (_limitLine == null && !string.IsNullOrEmpty(_limitLineId))
                {
                    _limitLine = _line.ParentChart.FindLineById(_limitLineId);
                }
                    
                return _limitLine;
            }
        }

        private LimitType _limitType;

        public LimitType LimitType
        {
            get { return _limitType; }
        }

        private System.Windows.Media.Color _colour = System.Windows.Media.Colors.Black;

        public System.Windows.Media.Color Colour
        {
            get { return _colour; }
            // The style setters notify the owning line once _line is set.
            set { if (_colour != value) { _colour = value; if (_line != null) _line.PerformLineChanged(); } }
        }

        private Plot.LineStyle _lineStyle = Plot.LineStyle.Solid;

        public Plot.LineStyle LineStyle
        {
            get { return _lineStyle; }
            set { if (_lineStyle != value) { _lineStyle = value; if (_line != null) _line.PerformLineChanged(); } }
        }

        public Plot.SymbolStyle SymbolType
        {
            get { return _symbolType; }
            set
            {
                if (_symbolType != value)
                {
                    _symbolType = value;
                    if (_line != null) _line.PerformLineChanged();
                }
            }
        }

        private double _lineThickness = 1.5;

        public double LineThickness
        {
            get { return _lineThickness; }
            set { if (value >= 0 && _lineThickness != value) { _lineThickness = value; if (_line != null) _line.PerformLineChanged(); } }
        }

        private double _symbolScale = 0.6;

        public double SymbolScale
        {
            get { return _symbolScale; }
            set { if (value >= 0 && _symbolScale != value) { _symbolScale = value; if (_line != null) _line.PerformLineChanged(); } }
        }

        /// <summary>
        /// Constant limit used when there is no limit line. It starts at 0 here but is NaN after
        /// CreateFromXml when the XML has no limitValue, and GetLimitStyle skips a NaN constant.
        /// </summary>
        private double _limitValue = 0;

        public double LimitValue
        {
            get { return _limitValue; }
            set { if (_limitValue != value) { _limitValue = value; if (_line != null) _line.PerformLineChanged(); } }
        }

        private string _name;

        /// <summary>
        /// Changing the name notifies no one, unlike the style properties.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { if (_name != value) _name = value; }
        }

        /// <summary>
        /// A NaN LimitValue leaves out both limitValue and name, so reading the element back gives
        /// NaN and an empty name.
        /// </summary>
        internal XElement WriteXml()
        {
            XElement element = new XElement(TrendCollection.XmlNamespace + "LimitStyle");
            // Taken from the resolved line when there is one, otherwise from the stored id.
            element.SetAttributeValue("limitLineId", _limitLine != null ? _limitLine.Id : (_limitLineId ?? string.Empty));
            element.SetAttributeValue("limitType", LimitType);
            element.SetAttributeValue("colour", Colour);
            element.SetAttributeValue("lineStyle", LineStyle);
            element.SetAttributeValue("lineThickness", LineThickness);
            element.SetAttributeValue("symbolType", SymbolType);
            element.SetAttributeValue("symbolScale", SymbolScale);
            if(!double.IsNaN(LimitValue))
            {
                element.SetAttributeValue("limitValue", LimitValue);
                element.SetAttributeValue("name", Name);
            }            
            return element;
        }

        /// <summary>
        /// Fields are set through the setters while _line is still null, so no line is notified.
        /// Enum names are parsed case-sensitively, and an unknown name throws. The caller must set
        /// Line afterwards for LimitLine to resolve an id.
        /// </summary>
        internal static LimitStyle CreateFromXml(XElement element)
        {
            if (element == null || element.Name != TrendCollection.XmlNamespace + "LimitStyle")
            {
                return null;
            }
            var limit = new LimitStyle();

            limit._limitLineId = element.AttributeValue("limitLineId", string.Empty);
            limit._limitType = (LimitType)Enum.Parse(typeof(LimitType), element.AttributeValue("limitType", "Minimum"),false);
            limit.Colour = element.AttributeValue("colour", System.Windows.Media.Colors.Black);
            limit.LineStyle = (Plot.LineStyle)Enum.Parse(typeof(Plot.LineStyle), element.AttributeValue("lineStyle","Solid"),false);
            limit.LineThickness = element.AttributeValue("lineThickness",1.5);
            limit.SymbolType = (Plot.SymbolStyle)Enum.Parse(typeof(Plot.SymbolStyle), element.AttributeValue("symbolType","None"), false);
            limit.SymbolScale = element.AttributeValue("symbolScale",0.6);
            limit.LimitValue = element.AttributeValue("limitValue", double.NaN);
            limit.Name = element.AttributeValue("name", string.Empty);

            return limit;
        }
    }
}
