using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;

using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Support.Internal;
using BelneLia.Visualisation.Controls.Trend.Properties;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// Class containing a bar chart displaying each line as a separate bar or bars
    /// </summary>
    public class BarTrend : TrendBase
    {
        /// <summary>
        /// Construct an instance of the BarTrend class
        /// </summary>
        public BarTrend(string title)
            : base(title)
        {
            // Bar charts label the X axis with text; the override below rejects any other format
            // type.
            SetXAxisFormat(PlotAxisDataType.Text, "g");
            XAxisType = PlotAxisType.Linear;

            XAxisTitle = "Label";
            YAxisTitle = "Value";
        }

        /// <summary>
        /// Creates a new instance of the BarTrend class
        /// </summary>
        /// <returns>Return a new instance of the Class</returns>
        public override ITrendBase CreateNew()
        {
            return new BarTrend(Title);
        }

        /// <summary>
        /// Set the format of the X axis labels
        /// </summary>
        /// <param name="formatType">Number or DateTime</param>
        /// <param name="format">Format string</param>
        public override void SetXAxisFormat(PlotAxisDataType formatType, string format)
        {
            // check that the format type matches the draw mode. in overlay, non-overlay, stacked mode, the type
            // must be text (or general)
            if (formatType != PlotAxisDataType.Text)
            {
                // Any format type other than Text throws, including from the base class path.
                throw new ArgumentException(Resources.InvalidAxisFormat, "formatType");
            }

            base.SetXAxisFormat(formatType, format);
        }

        /// <summary>
        /// The collection of lines for displaying on the chart.
        /// </summary>
        public override TrendLineCollection Lines
        {
            get
            {
                if (LinesCollection == null)
                {
                    // A bar specific collection is created instead of the base
                    // TrendLineCollection.
                    LinesCollection = new BarTrendLineCollection();
                }

                return LinesCollection;
            }
        }

        /// <summary>
        /// Creates a new instance of the BarTrendLine class
        /// </summary>
        /// <returns>Return a new instance of the Class</returns>
        protected override ITrendLineBase CreateLine(string annotation)
        {
            return new BarTrendLine(annotation);
        }

        /// <summary>
        /// The bar layout in the chart
        /// </summary>
        public BarChartLayout BarChartLayout
        {
            get { return _barChartLayout; }
            set
            {
                if (_barChartLayout != value)
                {
                    _barChartLayout = value;
                    // Only an actual change of layout raises ChartChangedEvent.
                    OnChartChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the default/initialized ordered labels of the bar trend chart.
        /// </summary>
        public List<string> DefaultLabels
        {
            get { return _defaultLabels; }
            set { _defaultLabels = value; }
        }
        
        /// <summary>
        /// Gets an ordered list of labels for the bar chart
        /// </summary>
        public List<string> Labels
        {
            get
            {
                // if there are default ordered labels set, return them
                if(_defaultLabels != null && _defaultLabels.Count > 0)
                {
                    // A non empty default list takes precedence and is returned as the live list,
                    // not a copy.
                    return _defaultLabels;
                }

                // otherwise return the order they are initialized from the lines
                List<string> returnLabels = new List<string>();
                foreach (ITrendLineBase line in Lines)
                {
                    foreach (TrendPoint point in line)
                    {
                        // Labels keep first seen order across lines; for example lines with A,B
                        // and B,C give A,B,C.
                        if (!returnLabels.Contains(point.Label))
                        {
                            returnLabels.Add(point.Label);
                        }
                    }
                }

                return returnLabels;
            }
        }

        /// <summary>
        /// Write the TrendseriesBase out as a Xml element.
        /// </summary>
        /// <returns>The XML for the DataSeriesBase</returns>
        public override XElement WriteXml()
        {
            XElement element = base.WriteXml();

            // add the bar trend stuff
            element.SetAttributeValue("barTrendLayout", BarChartLayout);
            // Labels are joined with ';', so a label containing ';' splits into two on reload.
            if (_defaultLabels != null)
            {
                StringBuilder labels = new StringBuilder();
                foreach (string label in _defaultLabels)
                {
                    if (labels.Length > 0)
                    {
                        labels.Append(";");
                    }

                    labels.Append(label);
                }

                // An empty default list is written as an empty attribute and loads back as null.
                element.SetAttributeValue("defaultLabels", labels.ToString());
            }

            return element;
        }

        /// <summary>
        /// Reads the data series information
        /// </summary>
        /// <param name="element">The xml element to read</param>
        protected override void ReadXml(XElement element)
        {
            if (element != null && element.Name == TrendCollection.XmlNamespace + "Trend")
            {
                // read the common stuff
                base.ReadXml(element);

                // The layout is set directly so loading raises no change event; a missing
                // attribute means Overlay.
                _barChartLayout = (BarChartLayout)Enum.Parse(typeof(BarChartLayout), element.AttributeValue("barTrendLayout", BarChartLayout.Overlay.ToString()));

                string defaultLabels = element.AttributeValue("defaultLabels", string.Empty);
                if(!string.IsNullOrEmpty(defaultLabels))
                {
                    _defaultLabels = new List<string>(defaultLabels.Split(';'));
                }
                else
                {
                    _defaultLabels = null;
                }
            }
        }

        /// <summary>
        /// overlay, non-overlay, stacked or percentage
        /// </summary>
        private BarChartLayout _barChartLayout = BarChartLayout.Overlay;
        /// <summary>
        /// Default ordered labels of the bar chart
        /// </summary>
        private List<string> _defaultLabels;
    }
}
