/*
 * Holds a plot's data and display settings. It keeps per-variable grids of data points for X and
 * Y, per-index titles, labels, units, quantities and styles, and flags such as axis swap and
 * legend. The point grids stay null until the first SetXData or SetYData, which builds them at the
 * current variable and point counts. After that, the Points, Variables and XVariables setters pad
 * them when counts grow. Save writes the settings into one XML string and nests each list,
 * dictionary and grid as XML text of its own; TryParse reads the same element names back and keeps
 * defaults for anything absent.
 */
using BelneLia.CydaRa.CxsViewModel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace BelneLia.LanroVex.MMControls.Plotting
{
    /// <summary>
    /// Index-based accessors share one pattern. Getters return null, 0, false or -1 for an index
    /// outside the stored range. Setters first pad the list up to the index, so a high index can be
    /// set without setting the ones before it.
    /// </summary>
    public class PlotValue : IPlotValue
    {
        /// <summary>
        /// Number of data points per variable. Getters use it as the bound on datano, so a line can
        /// hold more entries than this after the count shrinks.
        /// </summary>
        private int _points;
        /// <summary>
        /// Count of Y variables, read and written through Variables.
        /// </summary>
        private int _nyvars;
        /// <summary>
        /// The outer list has one line per X variable and each inner list has one point per data
        /// index. It stays null until SetXData builds it or TryParse reads at least one saved line.
        /// </summary>
        private List<List<PlotDataPoint>> _xVariables;
        private List<List<PlotDataPoint>> _yVariables;
        private List<string> _yAxisTitle = new List<string>();
        private List<string> _labels = new List<string>();
        /// <summary>
        /// Starts at 1, so a new plot has one X variable before any setter runs.
        /// </summary>
        private int _nxvars = 1;
        /// <summary>
        /// Nullable so that padded entries stay unset; XDataIsInteger reads null as false.
        /// </summary>
        private List<bool?> _xIsInteger = new List<bool?>();
        private List<string> _annotations = new List<string>();
        private List<int> _curveStyle = new List<int>();
        /// <summary>
        /// Sparse map from an index to an int; keys never set read as -1 through GetAxisMap.
        /// </summary>
        private Dictionary<int, int> _axisMap = new Dictionary<int, int>();
        private List<int> _axisScale = new List<int>();
        private List<string> _xQauntity = new List<string>();
        private List<string> _xUOM = new List<string>();
        private List<string> _yQauntity = new List<string>();
        private List<string> _yUOM = new List<string>();

        /// <summary>
        /// _nxvars is already 1, so this setter call grows nothing, and _xVariables is still null
        /// here anyway.
        /// </summary>
        public PlotValue()
        {
            XVariables = 1;
        }

        /// <summary>
        /// Lists and the dictionary go into new containers, and each point is rebuilt through the
        /// PlotDataPoint copy constructor. Changing the clone's grids or per-index lists therefore
        /// leaves the source untouched.
        /// </summary>
        public IPlotValue Clone()
        {
            var clone = new PlotValue();
            clone.Context = Context;
            clone.Title = Title;
            clone.XAxisTitle = XAxisTitle;
            clone._yAxisTitle = new List<string>(_yAxisTitle);
            clone.ZAxisTitle = ZAxisTitle;
            clone._labels = new List<string>(_labels);
            clone._points = _points;
            clone._nyvars = _nyvars;
            clone._nxvars = _nxvars;
            // The clone gets a list only when the source has one, so the lazy build still runs.
            if (_xVariables != null) {
                clone._xVariables = new List<List<PlotDataPoint>>();
                foreach (var xVariable in _xVariables) {
                    var list = new List<PlotDataPoint>();
                    foreach (var variable in xVariable) {
                        list.Add(new PlotDataPoint(variable));
                    }
                    clone._xVariables.Add(list);
                }
            }
            clone._xQauntity = new List<string>(_xQauntity);
            clone._xUOM = new List<string>(_xUOM);
            if (_yVariables != null) {
                clone._yVariables = new List<List<PlotDataPoint>>();
                foreach (var yVariable in _yVariables) {
                    var list = new List<PlotDataPoint>();
                    foreach (var variable in yVariable) {
                        list.Add(new PlotDataPoint(variable));
                    }
                    clone._yVariables.Add(list);
                }
            }
            clone._yQauntity = new List<string>(_yQauntity);
            clone._yUOM = new List<string>(_yUOM);
            clone._xIsInteger = new List<bool?>(_xIsInteger);
            clone.SwapAxis = SwapAxis;
            clone.ReverseXAxis = ReverseXAxis;
            clone.AddTimeStamp = AddTimeStamp;
            clone.ShowLegend = ShowLegend;
            clone.PlotType = PlotType;
            clone.SquarePlot = SquarePlot;
            clone.Parametric = Parametric;
            clone.Live = Live;
            clone.CanLive = CanLive;
            clone.GridType = GridType;
            clone.MarkerSize = MarkerSize;
            clone.ShowDiagonalLine = ShowDiagonalLine;
            clone.ShowZeroLine = ShowZeroLine;
            clone.LineStyle = LineStyle;
            clone._curveStyle = new List<int>(_curveStyle);
            clone._axisMap = new Dictionary<int, int>(_axisMap);
            clone._axisScale = new List<int>(_axisScale);
            return clone;
        }

        /// <summary>
        /// Each value goes under an element named after its property. Lists, the dictionary and the
        /// point grids are first turned into XML text by the helpers below and stored as string
        /// content, so TryParse has to parse them a second time.
        /// </summary>
        public string Save()
        {
            var xml = new XElement("PlotValue");
            xml.TryAppendProperty("Context", Context);
            xml.TryAppendProperty("Title", Title);
            xml.TryAppendProperty("XAxisTitle", XAxisTitle);
            // SaveList gives null for an empty list, so an empty _yAxisTitle is passed here as
            // null.
            xml.TryAppendProperty("YAxisTitle", SaveList(_yAxisTitle));
            xml.TryAppendProperty("ZAxisTitle", ZAxisTitle);
            xml.TryAppendProperty("Labels", SaveList(_labels));
            xml.TryAppendProperty("Points", _points);
            xml.TryAppendProperty("Nyvars", _nyvars);
            xml.TryAppendProperty("Nxvars", _nxvars);
            xml.TryAppendProperty("XVariables", SavePointsVector(_xVariables));
            xml.TryAppendProperty("XQauntity", SaveList(_xQauntity));
            xml.TryAppendProperty("XUOM", SaveList(_xUOM));
            xml.TryAppendProperty("YVariables", SavePointsVector(_yVariables));
            xml.TryAppendProperty("YQauntity", SaveList(_yQauntity));
            xml.TryAppendProperty("YUOM", SaveList(_yUOM));
            xml.TryAppendProperty("XIsInteger", SaveList(_xIsInteger));
            xml.TryAppendProperty("SwapAxis", SwapAxis);
            xml.TryAppendProperty("ReverseXAxis", ReverseXAxis);
            xml.TryAppendProperty("AddTimeStamp", AddTimeStamp);
            xml.TryAppendProperty("ShowLegend", ShowLegend);
            xml.TryAppendProperty("PlotType", PlotType);
            xml.TryAppendProperty("SquarePlot", SquarePlot);
            xml.TryAppendProperty("Parametric", Parametric);
            xml.TryAppendProperty("Live", Live);
            xml.TryAppendProperty("CanLive", CanLive);
            xml.TryAppendProperty("GridType", GridType);
            xml.TryAppendProperty("MarkerSize", MarkerSize);
            xml.TryAppendProperty("ShowDiagonalLine", ShowDiagonalLine);
            xml.TryAppendProperty("ShowZeroLine", ShowZeroLine);
            xml.TryAppendProperty("LineStyle", LineStyle);
            xml.TryAppendProperty("CurveStyle", SaveList(_curveStyle));
            xml.TryAppendProperty("AxisMap", SaveDictionary(_axisMap));
            xml.TryAppendProperty("AxisScale", SaveList(_axisScale));
            // DisableFormatting keeps the whole document on one line without indentation
            // whitespace.
            return xml.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Returns null when the text yields no XElement. Otherwise the plot starts from
        /// constructor defaults, and only elements present in the XML replace them.
        /// </summary>
        public static PlotValue TryParse(string text)
        {
            var xml = text.TryParseXElement();
            if (xml != null) {
                var plot = new PlotValue();
                // The explicit string cast gives null for a missing element, which leaves the
                // property at its default.
                var ctext = (string) xml.Element("Context");
                if (ctext != null) {
                    plot.Context = ctext;
                }
                var stitle = (string) xml.Element("Title");
                if (stitle != null) {
                    plot.Title = stitle;
                }
                var sxtitle = (string) xml.Element("XAxisTitle");
                if (sxtitle != null) {
                    plot.XAxisTitle = sxtitle;
                }
                plot._yAxisTitle = new List<string>(ExtractListItems(xml, "YAxisTitle")
                    .Select(x => (string) x));
                var sztitle = (string) xml.Element("ZAxisTitle");
                if (sztitle != null) {
                    plot.ZAxisTitle = sztitle;
                }
                plot._labels = new List<string>(ExtractListItems(xml, "Labels")
                    .Select(x => (string) x));
                // The int? cast gives null for a missing element, so the count stays 0. The field
                // is written directly rather than through Points because no grids exist yet to
                // pad.
                var nPoints = (int?) xml.Element("Points");
                if (nPoints.HasValue) {
                    plot._points = nPoints.Value;
                }
                var nYVars = (int?) xml.Element("Nyvars");
                if (nYVars.HasValue) {
                    plot._nyvars = nYVars.Value;
                }
                var nXVars = (int?) xml.Element("Nxvars");
                if (nXVars.HasValue) {
                    plot._nxvars = nXVars.Value;
                }
                // The grid is assigned only when at least one Line was saved. A plot saved without
                // data keeps a null grid, and SetXData builds one later.
                var xVariables = ExtractPointsVector(xml, "XVariables");
                if (xVariables.Any()) {
                    plot._xVariables = new List<List<PlotDataPoint>>(xVariables);
                }
                plot._xQauntity = new List<string>(ExtractListItems(xml, "XQauntity")
                    .Select(x => (string) x));
                plot._xUOM = new List<string>(ExtractListItems(xml, "XUOM")
                    .Select(x => (string) x));
                var yVariables = ExtractPointsVector(xml, "YVariables");
                if (yVariables.Any()) {
                    plot._yVariables = new List<List<PlotDataPoint>>(yVariables);
                }
                plot._yQauntity = new List<string>(ExtractListItems(xml, "YQauntity")
                    .Select(x => (string) x));
                plot._yUOM = new List<string>(ExtractListItems(xml, "YUOM")
                    .Select(x => (string) x));
                // SaveList writes a null entry as an empty Item. That gives an empty string here,
                // which is mapped to null instead of being handed to the bool conversion.
                plot._xIsInteger = new List<bool?>(ExtractListItems(xml, "XIsInteger")
                    .Select(x => string.IsNullOrEmpty((string) x) ? null : (bool?) x));
                // A missing element casts to null and falls back to false; the same holds for the
                // other flags below.
                plot.SwapAxis = (bool?) xml.Element("SwapAxis") ?? false;
                plot.ReverseXAxis = (bool?) xml.Element("ReverseXAxis") ?? false;
                plot.AddTimeStamp = (bool?) xml.Element("AddTimeStamp") ?? false;
                plot.ShowLegend = (bool?) xml.Element("ShowLegend") ?? false;
                var splottype = (string) xml.Element("PlotType");
                // An absent, empty or unrecognised name leaves PlotType at its default value.
                if (!string.IsNullOrEmpty(splottype) && Enum.TryParse(splottype, out PlotType plottype)) {
                    plot.PlotType = plottype;
                }
                plot.SquarePlot = (bool?) xml.Element("SquarePlot") ?? false;
                plot.Parametric = (bool?) xml.Element("Parametric") ?? false;
                plot.Live = (bool?) xml.Element("Live") ?? false;
                plot.CanLive = (bool?) xml.Element("CanLive") ?? false;
                var gridType = (string) xml.Element("GridType");
                // Same rule as PlotType: GridType changes only when the saved name parses.
                if (!string.IsNullOrEmpty(gridType) && Enum.TryParse(gridType, out GridType gtype)) {
                    plot.GridType = gtype;
                }
                var nMarkerSize = (int?) xml.Element("MarkerSize");
                if (nMarkerSize.HasValue) {
                    plot.MarkerSize = nMarkerSize.Value;
                }
                plot.ShowDiagonalLine = (bool?) xml.Element("ShowDiagonalLine") ?? false;
                plot.ShowZeroLine = (bool?) xml.Element("ShowZeroLine") ?? false;
                var lineStype = (string) xml.Element("LineStyle");
                if (!string.IsNullOrEmpty(lineStype) && Enum.TryParse(lineStype, out LineStyle ltype)) {
                    plot.LineStyle = ltype;
                }
                plot._curveStyle = new List<int>(ExtractListItems(xml, "CurveStyle")
                    .Select(x => (int?) x ?? 0));
                // ExtractDictionary always returns a new dictionary, empty when no items are read,
                // so this loop simply copies whatever was saved into the plot's own map.
                var axisMap = ExtractDictionary(xml, "AxisMap");
                foreach (var item in axisMap.Keys) {
                    plot._axisMap[item] = axisMap[item];
                }
                plot._axisScale = new List<int>(ExtractListItems(xml, "AxisScale")
                    .Select(x => (int?) x ?? 0));
                return plot;
            }
            return null;
        }

        /// <summary>
        /// Wraps each item in an Item element under a List root, so [2, 5] becomes
        /// &lt;List&gt;&lt;Item&gt;2&lt;/Item&gt;&lt;Item&gt;5&lt;/Item&gt;&lt;/List&gt;. A null or
        /// empty sequence gives null instead of an empty List.
        /// </summary>
        private static string SaveList<T>(IEnumerable<T> list)
        {
            if (list != null && list.Any()) {
                var xml = new XElement("List");
                foreach (var item in list) {
                    var child = new XElement("Item", item);
                    xml.Add(child);
                }
                return xml.ToString(SaveOptions.DisableFormatting);
            }
            return null;
        }

        /// <summary>
        /// The property's content is itself XML text, so it is read as a string and parsed again.
        /// As an iterator, it repeats that parse each time the sequence is enumerated.
        /// </summary>
        private static IEnumerable<XElement> ExtractListItems(XElement xml, string propertyName)
        {
            var childXml = ((string) xml.Element(propertyName)).TryParseXElement();
            if (childXml != null) {
                foreach (var item in childXml.Elements("Item")) {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Each pair is stored as attributes, so the map {3: 1} becomes &lt;Dict&gt;&lt;Item
        /// Key="3" Value="1" /&gt;&lt;/Dict&gt;. An empty map gives null.
        /// </summary>
        private static string SaveDictionary(IDictionary<int, int> dict)
        {
            if (dict != null && dict.Count > 0) {
                var xml = new XElement("Dict");
                foreach (var key in dict.Keys) {
                    var child = new XElement("Item");
                    child.SetAttributeValue("Key", key);
                    child.SetAttributeValue("Value", dict[key]);
                    xml.Add(child);
                }
                return xml.ToString(SaveOptions.DisableFormatting);
            }
            return null;
        }

        /// <summary>
        /// A missing Key or Value attribute reads as 0. A repeated key keeps the last value because
        /// the indexer overwrites rather than adds.
        /// </summary>
        private static Dictionary<int, int> ExtractDictionary(XElement xml, string propertyName)
        {
            var dict = new Dictionary<int, int>();
            var childXml = ((string) xml.Element(propertyName)).TryParseXElement();
            if (childXml != null) {
                foreach (var item in childXml.Elements("Item")) {
                    var key = (int?) item.Attribute("Key");
                    var value = (int?) item.Attribute("Value");
                    dict[key ?? 0] = value ?? 0;
                }
            }
            return dict;
        }

        /// <summary>
        /// Each inner list becomes a Line element. A Line is written even when its list is empty,
        /// so the number of variables survives the round trip. Each point's own XML string is
        /// stored as text inside a Point element, and XElement escapes it.
        /// </summary>
        private static string SavePointsVector(IEnumerable<List<PlotDataPoint>> vector)
        {
            if (vector != null && vector.Any()) {
                var xml = new XElement("Vector");
                foreach (var list in vector) {
                    var line = new XElement("Line");
                    if (list != null && list.Any()) {
                        foreach (var item in list) {
                            var child = new XElement("Point", item.Save());
                            line.Add(child);
                        }
                    }
                    xml.Add(line);
                }
                return xml.ToString(SaveOptions.DisableFormatting);
            }
            return null;
        }

        /// <summary>
        /// The string cast unescapes each Point's text, and PlotDataPoint.TryParse parses it. That
        /// call can return null, which is why GetXData and GetYData check each point before reading
        /// it.
        /// </summary>
        private static IEnumerable<List<PlotDataPoint>> ExtractPointsVector(XElement xml, string propertyName)
        {
            var childXml = ((string) xml.Element(propertyName)).TryParseXElement();
            if (childXml != null) {
                foreach (var item in childXml.Elements("Line")) {
                    var list = new List<PlotDataPoint>();
                    foreach (var child in item.Elements("Point")) {
                        list.Add(PlotDataPoint.TryParse((string) child));
                    }
                    yield return list;
                }
            }
        }

        /// <summary>
        /// One data point: a numeric value plus the Path, ExposeAs and CxsAttribute fields that
        /// GetXData and GetYData return as attributes 1, 2 and 3.
        /// </summary>
        public class PlotDataPoint
        {
            /// <summary>
            /// NaN marks a value that was never set. Save skips it, so TryParse leaves it NaN
            /// again.
            /// </summary>
            private double _currentValue = double.NaN;

            public PlotDataPoint()
            { }

            /// <summary>
            /// Every member is a value or a string, so this copy shares nothing with src that a
            /// later change could reach.
            /// </summary>
            public PlotDataPoint(PlotDataPoint src)
            {
                CurrentValue = src.CurrentValue;
                Path = src.Path;
                CxsAttribute = src.CxsAttribute;
                ExposeAs = src.ExposeAs;
            }

            public double CurrentValue
            {
                get { return _currentValue; }
                set { _currentValue = value; }
            }

            public string Path { get; set; }
            public string CxsAttribute { get; set; }
            public CxvVariableTypeCode? ExposeAs { get; set; }

            /// <summary>
            /// The invariant culture keeps the decimal point the same whatever the current locale
            /// is. A point holding NaN writes no CurrentValue element.
            /// </summary>
            public string Save()
            {
                var xml = new XElement("Point");
                if (!double.IsNaN(CurrentValue)) {
                    xml.TryAppendProperty("CurrentValue", CurrentValue.ToString(CultureInfo.InvariantCulture));
                }
                xml.TryAppendProperty("Path", Path);
                xml.TryAppendProperty("CxsAttribute", CxsAttribute);
                xml.TryAppendProperty("ExposeAs", ExposeAs);
                return xml.ToString(SaveOptions.DisableFormatting);
            }

            /// <summary>
            /// Blank values, unparseable numbers and unknown ExposeAs names are skipped and left as
            /// NaN or null. Text that is not XML returns null.
            /// </summary>
            public static PlotDataPoint TryParse(string text)
            {
                var xml = text.TryParseXElement();
                if (xml != null) {
                    var plot = new PlotDataPoint();
                    var svalue = (string) xml.Element("CurrentValue");
                    if (!string.IsNullOrWhiteSpace(svalue)) {
                        if (double.TryParse(svalue, NumberStyles.Any, CultureInfo.InvariantCulture, out double value)) {
                            plot.CurrentValue = value;
                        }
                    }
                    var spath = (string) xml.Element("Path");
                    if (!string.IsNullOrEmpty(spath)) {
                        plot.Path = spath;
                    }
                    var sattr = (string) xml.Element("CxsAttribute");
                    if (!string.IsNullOrEmpty(sattr)) {
                        plot.CxsAttribute = sattr;
                    }
                    var scode = (string) xml.Element("ExposeAs");
                    if (!string.IsNullOrEmpty(scode) && Enum.TryParse(scode, out CxvVariableTypeCode code)) {
                        plot.ExposeAs = code;
                    }
                    return plot;
                }
                return null;
            }
        }

        public string Context { get; set; }
        public string Title { get; set; }
        public string InterpretedTitle { get { return Title; } }
        public string XAxisTitle { get; set; }

        /// <summary>
        /// Replaces %Unit% and %Quantity% with the unit and quantity at X index 0, and missing
        /// entries become empty text. For example, "Time [%Unit%]" with no X unit gives "Time []".
        /// A null or empty title is returned unchanged.
        /// </summary>
        public string InterpretedXAxisTitle
        {
            get
            {
                var title = XAxisTitle;
                if (string.IsNullOrEmpty(title)) {
                    return title;
                }
                var unit = GetXUOM(0) ?? "";
                var quantity = GetXQuantity(0) ?? "";
                title = title.Replace("%Unit%", unit);
                title = title.Replace("%Quantity%", quantity);
                return title;
            }
        }

        public string GetYAxisTitle(int axis)
        {
            if (axis >= 0 && axis < _yAxisTitle.Count) {
                return _yAxisTitle[axis];
            }
            return null;
        }

        /// <summary>
        /// Same substitution as the X title, but it uses the Y unit and quantity at this axis
        /// index. With title "%Quantity% (%Unit%)", quantity "Flow" and unit "m3/h", the result is
        /// "Flow (m3/h)".
        /// </summary>
        public string GetInterpretedYAxisTitle(int axis)
        {
            var title = GetYAxisTitle(axis);
            if (string.IsNullOrEmpty(title)) {
                return title;
            }
            var unit = GetYUOM(axis) ?? "";
            var quantity = GetYQuantity(axis) ?? "";
            title = title.Replace("%Unit%", unit);
            title = title.Replace("%Quantity%", quantity);
            return title;
        }

        /// <summary>
        /// Pads with empty strings up to axis, so SetYAxisTitle(2, "P") on an empty list gives ["",
        /// "", "P"].
        /// </summary>
        public void SetYAxisTitle(int axis, string value)
        {
            for (var j = _yAxisTitle.Count; j <= axis; j++) {
                _yAxisTitle.Add("");
            }
            _yAxisTitle[axis] = value;
        }

        public string ZAxisTitle { get; set; }
        public string InterpretedZAxisTitle { get { return ZAxisTitle; } }

        public string GetLabel(int index)
        {
            if (index >= 0 && index < _labels.Count) {
                return _labels[index];
            }
            return null;
        }

        /// <summary>
        /// Label i takes the Y unit and quantity at the same index i.
        /// </summary>
        public string GetInterpretedLabel(int index)
        {
            var label = GetLabel(index);
            if (string.IsNullOrEmpty(label)) {
                return label;
            }
            var unit = GetYUOM(index) ?? "";
            var quantity = GetYQuantity(index) ?? "";
            label = label.Replace("%Unit%", unit);
            label = label.Replace("%Quantity%", quantity);
            return label;
        }

        /// <summary>
        /// Pads with empty strings, as SetYAxisTitle does.
        /// </summary>
        public void SetLabel(int index, string value)
        {
            for (var j = _labels.Count; j <= index; j++) {
                _labels.Add("");
            }
            _labels[index] = value;
        }

        /// <summary>
        /// Growing pads every existing X and Y line with new NaN points up to the new count; going
        /// from 3 to 5 adds two points to each line. Shrinking removes nothing, and only the
        /// getters' datano check hides the extra points. Null grids are left for SetXData or
        /// SetYData to build at the current size.
        /// </summary>
        public int Points
        {
            get { return _points; }
            set
            {
                if (value > _points) {
                    // data has grown
                    if (_xVariables != null) {
                        foreach (var xVariable in _xVariables) {
                            for (var i = xVariable.Count; i < value; ++i) {
                                xVariable.Add(new PlotDataPoint());
                            }
                        }
                    }
                    if (_yVariables != null) {
                        foreach (var yVariable in _yVariables) {
                            for (var i = yVariable.Count; i < value; ++i) {
                                yVariable.Add(new PlotDataPoint());
                            }
                        }
                    }
                }
                _points = value;
            }
        }

        /// <summary>
        /// Growing appends new Y lines, starting after the lines already present, and fills each
        /// with Points new points. Shrinking removes no lines; GetYData bounds its index by this
        /// count instead.
        /// </summary>
        public int Variables
        {
            get { return _nyvars; }
            set
            {
                if (value > _nyvars) {
                    if (_yVariables != null) {
                        for (var j = _yVariables.Count; j < value; ++j) {
                            _yVariables.Add(new List<PlotDataPoint>());
                            var Xj = _yVariables[j];
                            for (var i = 0; i < Points; ++i) {
                                Xj.Add(new PlotDataPoint());
                            }
                        }
                    }
                }
                _nyvars = value;
            }
        }

        /// <summary>
        /// Same growth rule as Variables, applied to the X lines.
        /// </summary>
        public int XVariables
        {
            get { return _nxvars; }
            set
            {
                if (value > _nxvars) {
                    if (_xVariables != null) {
                        for (var j = _xVariables.Count; j < value; ++j) {
                            _xVariables.Add(new List<PlotDataPoint>());
                            var Xj = _xVariables[j];
                            for (var i = 0; i < Points; ++i) {
                                Xj.Add(new PlotDataPoint());
                            }
                        }
                    }
                }
                _nxvars = value;
            }
        }

        /// <summary>
        /// For attribute 0, GetXData returns a boxed double, and the as-cast recovers it. A null
        /// grid, a null point or an index outside the counts yields null, which becomes 1e+28.
        /// </summary>
        public double XDataValue(int index, int datano)
        {
            return (GetXData(index, datano, 0) as double?) ?? 1e+28;
        }

        /// <summary>
        /// Attribute selects the field: 0 is the value, 1 is Path, 2 is ExposeAs and 3 is
        /// CxsAttribute. Any other code returns null. Indexes are checked against the counts, not
        /// against the list lengths.
        /// </summary>
        public object GetXData(int index, int datano, int attribute)
        {
            if (_xVariables != null && index >= 0 && index < XVariables && datano >= 0 && datano < _points) {
                var point = _xVariables[index][datano];
                if (point != null) {
                    switch (attribute)
                    {
                        case 0:
                            return point.CurrentValue;
                        case 1:
                            return point.Path;
                        case 2:
                            return point.ExposeAs;
                        case 3:
                            return point.CxsAttribute;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Unset, padded or out-of-range entries all read as false.
        /// </summary>
        public bool XDataIsInteger(int index)
        {
            if (index >= 0 && index < _xIsInteger.Count) {
                if (_xIsInteger[index].HasValue) {
                    return _xIsInteger[index].Value;
                }
            }
            return false;
        }

        /// <summary>
        /// Pads with null rather than false, so the entries in between stay unset.
        /// </summary>
        public void SetXDataIsInteger(int index, bool value)
        {
            for (var j = _xIsInteger.Count; j <= index; j++) {
                _xIsInteger.Add(null);
            }
            _xIsInteger[index] = value;
        }

        /// <summary>
        /// On first use this builds the whole grid, XVariables lines of Points new points each, so
        /// both counts need to be set before the first write. Writes with an index or datano at or
        /// above those counts are ignored.
        /// </summary>
        public void SetXData(int index, int datano, int attribute, object value)
        {
            if (_xVariables == null) {
                _xVariables = new List<List<PlotDataPoint>>(XVariables);
                for (var j = 0; j < XVariables; ++j) {
                    _xVariables.Add(new List<PlotDataPoint>(Points));
                    var Xj = _xVariables[j];
                    for (var i = 0; i < Points; ++i) {
                        Xj.Add(new PlotDataPoint());
                    }
                }
            }
            if (index < XVariables && datano < Points) {
                switch (attribute)
                {
                    // Only an exact double, int or string is converted. Null and unparseable
                    // strings store 1e+28, and any other type, such as a float, leaves the value
                    // as it was.
                    case 0:
                        if (value == null) {
                            _xVariables[index][datano].CurrentValue = 1e+28;
                        }
                        else if (value.GetType() == typeof(double)) {
                            _xVariables[index][datano].CurrentValue = (double) value;
                        }
                        else if (value.GetType() == typeof(int)) {
                            _xVariables[index][datano].CurrentValue = (int) value;
                        }
                        else if (value.GetType() == typeof(string)) {
                            // NumberStyles.Any with the invariant culture accepts forms such as
                            // "1.5e3" (1500) and " 42 " whatever the user's locale.
                            if (double.TryParse((string) value, NumberStyles.Any, CultureInfo.InvariantCulture,
                                out double numValue))
                            {
                                _xVariables[index][datano].CurrentValue = numValue;
                            }
                            else {
                                _xVariables[index][datano].CurrentValue = 1e+28;
                            }
                        }
                        break;
                    case 1:
                        if (value != null) {
                            _xVariables[index][datano].Path = value.ToString();
                        }
                        break;
                    case 2:
                        // The value must be boxed as the enum type itself; an int or the enum's
                        // name is ignored.
                        if (value != null && value.GetType() == typeof(CxvVariableTypeCode)) {
                            _xVariables[index][datano].ExposeAs = (CxvVariableTypeCode) value;
                        }
                        break;
                    case 3:
                        if (value != null) {
                            _xVariables[index][datano].CxsAttribute = value.ToString();
                        }
                        break;
                }
            }
        }

        public double YDataValue(int index, int datano)
        {
            return (GetYData(index, datano, 0) as double?) ?? 1e+28;
        }

        /// <summary>
        /// Unlike GetXData, a point with no Path returns null for attributes 1 to 3. Attribute 0
        /// still returns the value, which is NaN if never set.
        /// </summary>
        public object GetYData(int index, int datano, int attribute)
        {
            if (_yVariables != null && index >= 0 && index < Variables && datano >= 0 && datano < _points) {
                var point = _yVariables[index][datano];
                if (point != null) {
                    if ((point.Path != null) || (attribute == 0)) {
                        switch (attribute)
                        {
                            case 0:
                                return point.CurrentValue;
                            case 1:
                                return point.Path;
                            case 2:
                                return point.ExposeAs;
                            case 3:
                                return point.CxsAttribute;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Mirrors SetXData, using Variables and Points to size the grid and to bound writes.
        /// </summary>
        public void SetYData(int index, int datano, int attribute, object value)
        {
            if (_yVariables == null) {
                _yVariables = new List<List<PlotDataPoint>>(Variables);
                for (var j = 0; j < Variables; ++j) {
                    _yVariables.Add(new List<PlotDataPoint>(Points));
                    var Xj = _yVariables[j];
                    for (var i = 0; i < Points; ++i) {
                        Xj.Add(new PlotDataPoint());
                    }
                }
            }
            if (index < Variables && datano < Points) {
                switch (attribute)
                {
                    case 0:
                        if (value == null) {
                            _yVariables[index][datano].CurrentValue = 1e+28;
                        }
                        else if (value.GetType() == typeof(double)) {
                            _yVariables[index][datano].CurrentValue = (double) value;
                        }
                        else if (value.GetType() == typeof(int)) {
                            _yVariables[index][datano].CurrentValue = (int) value;
                        }
                        else if (value.GetType() == typeof(string)) {
                            if (double.TryParse((string) value, NumberStyles.Any, CultureInfo.InvariantCulture,
                                out double numValue))
                            {
                                _yVariables[index][datano].CurrentValue = numValue;
                            }
                            else {
                                _yVariables[index][datano].CurrentValue = 1e+28;
                            }
                        }
                        break;
                    case 1:
                        if (value != null) {
                            _yVariables[index][datano].Path = value.ToString();
                        }
                        break;
                    case 2:
                        if (value != null && value.GetType() == typeof(CxvVariableTypeCode)) {
                            _yVariables[index][datano].ExposeAs = (CxvVariableTypeCode) value;
                        }
                        break;
                    case 3:
                        if (value != null) {
                            _yVariables[index][datano].CxsAttribute = value.ToString();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Points is set to 0 before the grids are dropped, and because that setter only pads on
        /// growth, it changes no lists. Variable counts, Title, ZAxisTitle, the flags, curve
        /// styles, axis scales and annotations are kept.
        /// </summary>
        public void Clear()
        {
            Points = 0;
            _xVariables = null;
            _yVariables = null;
            XAxisTitle = null;
            _yAxisTitle.Clear();
            _labels.Clear();
            _axisMap.Clear();
            _xQauntity.Clear();
            _xUOM.Clear();
            _yQauntity.Clear();
            _yUOM.Clear();
            _xIsInteger.Clear();
        }

        public bool SwapAxis { get; set; }
        public bool ReverseXAxis { get; set; }
        public bool AddTimeStamp { get; set; }
        public bool ShowLegend { get; set; }
        public PlotType PlotType { get; set; }
        public bool SquarePlot { get; set; }
        public bool Parametric { get; set; }
        public bool Live { get; set; }
        public bool CanLive { get; set; }

        /// <summary>
        /// Annotations live only in memory: Save, TryParse and Clone do not carry them.
        /// </summary>
        public void AddAnnotation(string annotation)
        {
            _annotations.Add(annotation);
        }

        public int AnnotationCount { get { return _annotations.Count; } }

        public string Annotation(int index)
        {
            if (index >= 0 && index < _annotations.Count) {
                return _annotations[index];
            }
            return null;
        }

        public void RemoveAnnotations()
        {
            _annotations.Clear();
        }

        public GridType GridType { get; set; }
        public int MarkerSize { get; set; }
        public bool ShowDiagonalLine { get; set; }
        public bool ShowZeroLine { get; set; }
        public LineStyle LineStyle { get; set; }

        /// <summary>
        /// An unset style reads as 0, the same value SetCurveStyle pads with.
        /// </summary>
        public int GetCurveStyle(int index)
        {
            if (index >= 0 && index < _curveStyle.Count) {
                return _curveStyle[index];
            }
            return 0;
        }

        /// <summary>
        /// Pads with 0 up to index, so SetCurveStyle(3, 7) on an empty list gives [0, 0, 0, 7].
        /// </summary>
        public void SetCurveStyle(int index, int value)
        {
            for (var j = _curveStyle.Count; j <= index; ++j) {
                _curveStyle.Add(0);
            }
            _curveStyle[index] = value;
        }

        /// <summary>
        /// Returns -1 for an index that was never mapped or was removed by Clear.
        /// </summary>
        public int GetAxisMap(int index)
        {
            if (_axisMap.ContainsKey(index)) {
                return _axisMap[index];
            }
            return -1;
        }

        /// <summary>
        /// Adds the key or replaces its value, so repeated calls with the same index keep the last
        /// value.
        /// </summary>
        public void SetAxisMap(int index, int value)
        {
            if (_axisMap.ContainsKey(index)) {
                _axisMap[index] = value;
                return;
            }
            _axisMap.Add(index, value);
        }

        public int GetAxisScale(int index)
        {
            if (index >= 0 && index < _axisScale.Count) {
                return _axisScale[index];
            }
            return 0;
        }

        /// <summary>
        /// Pads with 0 up to index, so unset scales read the same as padded ones.
        /// </summary>
        public void SetAxisScale(int index, int value)
        {
            for (var j = _axisScale.Count; j <= index; ++j) {
                _axisScale.Add(0);
            }
            _axisScale[index] = value;
        }

        public void RefreshValues(ICxvViewDataContainer dataContext)
        {
        }

        public string GetXQuantity(int index)
        {
            if (index >= 0 && index < _xQauntity.Count) {
                return _xQauntity[index];
            }
            return null;
        }

        /// <summary>
        /// Pads with empty strings. InterpretedXAxisTitle reads only index 0 of this list.
        /// </summary>
        public void SetXQuantity(int index, string value)
        {
            for (var i = _xQauntity.Count; i <= index; ++i) {
                _xQauntity.Add("");
            }
            _xQauntity[index] = value;
        }

        public string GetXUOM(int index)
        {
            if (index >= 0 && index < _xUOM.Count) {
                return _xUOM[index];
            }
            return null;
        }

        public void SetXUOM(int index, string value)
        {
            for (var i = _xUOM.Count; i <= index; ++i) {
                _xUOM.Add("");
            }
            _xUOM[index] = value;
        }

        public string GetYQuantity(int index)
        {
            if (index >= 0 && index < _yQauntity.Count) {
                return _yQauntity[index];
            }
            return null;
        }

        /// <summary>
        /// A negative index skips both the padding and the write, so the call does nothing.
        /// </summary>
        public void SetYQuantity(int index, string value)
        {
            if (_yQauntity != null) {
                var count = _yQauntity.Count;
                for (var i = count; i <= index; ++i) {
                    _yQauntity.Add("");
                }
                if (index >= 0) {
                    _yQauntity[index] = value;
                }
            }
        }

        public string GetYUOM(int index)
        {
            if (index >= 0 && index < _yUOM.Count) {
                return _yUOM[index];
            }
            return null;
        }

        /// <summary>
        /// As in SetYQuantity, a negative index changes nothing. Otherwise the list is padded with
        /// empty strings and the value written.
        /// </summary>
        public void SetYUOM(int index, string value)
        {
            var count = _yUOM.Count;
            for (var i = count; i <= index; i++) {
                _yUOM.Add("");
            }
            if (index >= 0) {
                _yUOM[index] = value;
            }
        }
    }
}
