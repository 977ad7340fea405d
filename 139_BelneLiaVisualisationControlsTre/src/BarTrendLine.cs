/*
 * Plots y values against text labels instead of numeric x values. AddPoint records each label once
 * in _labels and passes the label's position as the numeric x, so the first label sits at 0, the
 * next at 1, and so on. XToString and FindYForX turn such a numeric x back into a label or value
 * by rounding it to the nearest position. The XML read and write add a fill colour and a
 * line-or-bar flag to the base line's element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Markup;
using System.Windows.Media;
using System.Xml.Linq;
using BelneLia.Visualisation.SharedSource;

namespace BelneLia.Visualisation.Controls.Trend
{
   public class BarTrendLine : TrendLineBase
   {
      private Boolean _plotAsLine;
      private Color _fillColour = Colors.Transparent;

      public BarTrendLine(String annotation)
         : base(annotation)
      {
         SortedX = false;
      }

      /// <summary>
      /// Set the line marker as a Line or Bar trend line.
      /// <para> 
      /// If the line is plotted as line, the colour is draws as a straight line instead of a bar
      /// </para>
      /// </summary>
      public Boolean PlotAsLine
      {
         get
         {
            return _plotAsLine;
         }
         set
         {
            _plotAsLine = value;
         }
      }

      public List<String> Labels
      {
         get
         {
            return _labels;
         }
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

      public int AddPoint(String x, Double y)
      {
         // The -1 and false are ignored by the override, which takes x from the label's position
         // and never starts a new segment.
         return AddPoint(-1, y, false, x);
      }

      List<String> _labels = new List<string>();

      protected override int AddPoint(object x, double y, bool newSegment, string label)
      {
         // Labels must be unique because a label's position is its x value; adding "A" twice
         // throws.
         if (_labels.Contains(label))
            throw new InvalidOperationException(String.Format("Label '{0}' already present.", label));

         _labels.Add(label);

         // IndexOf finds the label just added, so x is the old label count; with "A" and "B"
         // stored, adding "C" gives x = 2.
         return base.AddPoint((Double)_labels.IndexOf(label), y, false, label);
      }

      public override String XToString(double x, IFormatProvider formatProvider)
      {
         // Rounds to the nearest label position, so 1.4 shows labels[1]; a position outside the
         // list makes the List indexer throw.
         return String.Format(formatProvider, "{0:g}", _labels[(Int32)Math.Round(x)]);
      }

      public override object FindYForX(object x)
      {
         // A string is looked up as a label; a number is rounded first (Math.Round gives 1.6 → 2
         // and 2.5 → 2) and then passed to the double overload.
         return (x is String) ?
            FindYForLabel((String)x) : FindYForX(Math.Round((double)x));
      }

      public object FindYForLabel(String label)
      {
         // An unknown label yields null rather than throwing.
         if (!_labels.Contains(label))
            return null;

         return this[_labels.IndexOf(label)].Y;
      }

      #region Read/write
      public override XElement WriteXml()
      {
         XElement lineElement = base.WriteXml();
         lineElement.SetAttributeValue("fillColour", FillColor);
         lineElement.SetAttributeValue("plotAsLine", PlotAsLine);

         return lineElement;
      }

      protected override void ReadXml(XElement element)
      {
         // Only a TrendLine element in the trend namespace is read; anything else leaves the line
         // unchanged.
         if (element == null || element.Name != TrendCollection.XmlNamespace + "TrendLine")
            return;

         base.ReadXml(element);

         // Missing attributes fall back to the field defaults, transparent fill and bar plotting;
         // assigning through FillColor raises OnLineChanged when the colour changes.
         FillColor = element.AttributeValue("fillColour", Colors.Transparent);
         PlotAsLine = element.AttributeValue("plotAsLine", false);
      }
      #endregion
   }
}
