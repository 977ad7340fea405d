/*
 * A trend line for bar charts whose points are keyed by unique text labels instead of numbers.
 * Each label's position in the label list becomes the point's X, and X values are turned back into
 * labels for display. Because SortedX is off, points keep insertion order, so a point's index
 * matches its label's index. The line adds a fill colour and a plot-as-line switch, and both are
 * written as extra XML attributes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Xml.Linq;
using BelneLia.Visualisation.Controls.Support.Internal;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class BarTrendLine : TrendLineBase
    {
        private Color _fillColour = Colors.Transparent;
        private List<string> _labels = new List<string>();      
        private bool _plotAsLine;

        public BarTrendLine(string annotation) : base(annotation)
        {
            SortedX = false; 
        }

        public bool PlotAsLine
        {
            get { return _plotAsLine; }
            set { _plotAsLine = value; }
        }

        public int AddPoint(string x, double y)
        {
            return AddPoint(-1, y, false, x);
        }

        /// <summary>
        /// The x argument is ignored and the label's index is used as X, so labels A, B, C get X 0,
        /// 1, 2. A repeated label throws before anything is added, and newSegment is always passed
        /// as false.
        /// </summary>
        protected override int AddPoint(object x, double y, bool newSegment, string label)
        {
            if (_labels.Contains(label))
            {
                throw new InvalidOperationException(String.Format("Label '{0}' already present.", label));
            }
            _labels.Add(label);
            return base.AddPoint((double)_labels.IndexOf(label),y,false,label);
        }

        public List<string> Labels 
        {
            get { return _labels; }
        }

        public Color FillColor
        {
            get { return _fillColour; }
            set
            {
                if (_fillColour != value)
                {
                    _fillColour = value;
                    OnLineChanged();
                }
            }
        }

        public override string XToString(double x, IFormatProvider formatProvider)
        {
            // x is rounded to the nearest index, so 1.6 shows the label at index 2. An index
            // outside the label list makes the list indexer throw.
            return String.Format(formatProvider, "{0:g}", _labels[(int)Math.Round(x)]);
        }

        public override object FindYForX(object x)
        {
            if (x is string)
            {
                return FindYForLabel((string)x);
            }
            // A non-string x must be a boxed double. It is rounded to a whole index and passed to
            // the base binary-search overload.
            return FindYForX(Math.Round((double)x));
        }

        public object FindYForLabel(string label)
        {
            if (!_labels.Contains(label))
            {
                return null;
            }

            return this[_labels.IndexOf(label)].Y;
        }

        public override System.Xml.Linq.XElement WriteXml()
        {
            var element = base.WriteXml();
            element.SetAttributeValue("fillColour", FillColor);
            element.SetAttributeValue("plotAsLine", PlotAsLine);
            return element;
        }

        protected override void ReadXml(System.Xml.Linq.XElement element)
        {
            if (element == null || element.Name != TrendCollection.XmlNamespace + "TrendLine")
            {
                return;
            }

            base.ReadXml(element);

            FillColor = element.AttributeValue("fillColour", Colors.Transparent);
            PlotAsLine = element.AttributeValue("plotAsLine", false);
        }
    }
}
