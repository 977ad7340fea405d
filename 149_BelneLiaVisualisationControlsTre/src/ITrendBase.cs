/*
 * Declares the members that one trend chart exposes. These cover its lines and scooters with
 * lookup by string id, x and y axis settings, a title, a track position and XML output as an
 * XElement.
 */
using BelneLia.Visualisation.Controls.Plot;
using System;
using System.Linq;
using System.Windows;
using System.Xml.Linq;

namespace BelneLia.Visualisation.Controls.Trend
{
    public interface ITrendBase
    {
        void AddScooter(Scooter scooter);

        void BeginUpdate();

        event EventHandler<EventArgs> ChartChangedEvent;

        /// <summary>
        /// Returns a fresh ITrendBase, so callers can get a new chart without knowing the
        /// implementing type.
        /// </summary>
        ITrendBase CreateNew();

        void EndUpdate();

        ITrendLineBase FindLineById(string id);

        Scooter FindScooterById(string id);

        /// <summary>
        /// The extents are returned as a WPF Rect.
        /// </summary>
        Rect GetDataExtents();

        ITrendLineBase GetNewLine(string annotation);

        string Id { get; set; }

        void RemoveLine(ITrendLineBase line);

        void RemoveScooter(Scooter scooter);

        ScooterCollection Scooters { get; }

        /// <summary>
        /// XAxisFormat and XAxisFormatType are read-only, so this method is the only member that
        /// sets them, and it always sets both together.
        /// </summary>
        void SetXAxisFormat(PlotAxisDataType formatType, string format);

        string Title { get; set; }

        string XAxisFormat { get; }

        PlotAxisDataType XAxisFormatType { get; }

        double XAxisMax { get; set; }

        double XAxisMin { get; set; }

        string XAxisTitle { get; set; }

        PlotAxisType XAxisType { get; set; }

        string YAxisTitle { get; set; }

        PlotAxisType YAxisType { get; set; }

        void AddLine(ITrendLineBase line);

        XElement WriteXml();

        int LineColourIndex { get; set; }

        /// <summary>
        /// Unlike AddLine, this takes a position in Lines, so callers can control the order of the
        /// lines.
        /// </summary>
        void InsertLine(int index, ITrendLineBase line);

        TrendLineCollection Lines { get; }

        /// <summary>
        /// Whether the TrendBase is valid. This can be used to check
        /// if the trend base should be removed from the chart.
        /// </summary>
        bool IsValid { get; set; }

        /// <summary>
        /// The visibility argument is a nullable bool, so null is a third possible value besides
        /// true and false.
        /// </summary>
        void SetTrackPosition(double trackLineValue, double trackYValue, bool? trackValuesVisible);
    }
}
