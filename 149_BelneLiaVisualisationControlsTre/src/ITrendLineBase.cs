/*
 * Declares a trend line as a list of TrendPoint values with styling, limits and a track value. It
 * also declares update bracketing, a change event and XML output.
 */
using BelneLia.Visualisation.Controls.Plot;
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Xml.Linq;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// This interface specifies the methods and properties required to add a trend line to a trend chart.
    /// </summary>
    public interface ITrendLineBase : IList<TrendPoint>
    {
        /// <summary>
        /// Declared with new, so this Add hides the inherited IList Add in the interface.
        /// </summary>
        new void Add(TrendPoint item);

        List<LimitStyle> Limits { get; }

        void BeginUpdate();

        object ChartGroup { get; set; }

        Color Colour { get; set; }

        string Annotation { get; set; }

        void EndUpdate();

        object FindYForX(object x);

        /// <summary>
        /// The next point is passed by ref, so an implementation may replace the caller's
        /// TrendPoint.
        /// </summary>
        LimitStyle GetLimitStyle(TrendPoint lastPoint, ref TrendPoint nextPoint);

        string Id { get; set; }

        new void Insert(int index, TrendPoint item);

        event EventHandler<EventArgs> LineChangedEvent;

        LineStyle LineStyle { get; set; }

        double LineThickness { get; set; }

        /// <summary>
        /// Typed as the concrete TrendBase rather than ITrendBase.
        /// </summary>
        TrendBase ParentChart { get; }

        void PerformLineChanged();

        bool ShowInLegend { get; set; }

        double SymbolScale { get; set; }

        SymbolStyle SymbolType { get; set; }

        object TrackValue { get; set; }

         bool? TrackValueVisible { get; set; }

        bool IsVisible { get; set; }

        XElement WriteXml();

        /// <summary>
        /// Formats a double x value with the given IFormatProvider.
        /// </summary>
        string XToString(double x, IFormatProvider formatProvider);
    }
}
