/*
 * Declares a list of ITrendBase charts with extra members. These cover batched updates, lookup by
 * id, line id or name, global scooters, single and multiple selection, a shared track line, an x
 * range and XML output. Events report trends being added or removed, changes to the trends,
 * tracking, global scooter changes, and the selected trend changing or having changed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml.Linq;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// Add, Insert, Remove and Clear repeat IList signatures without new, so one public method in
    /// an implementing class can satisfy both declarations.
    /// </summary>
    public interface ITrendCollection : IList<ITrendBase>
    {
        void Add(ITrendBase item);

        void AddScooter(Scooter scooter);

        void BeginUpdate();

        event EventHandler<TrendAddedEventArgs> TrendAdded;

        event EventHandler<TrendRemovedEventArgs> TrendRemoved;

        event EventHandler<EventArgs> TrendsChanged;

        event EventHandler<TrendTrackEventArgs> TrendTrackEvent;

        void Clear();

        void ClearMultiSelectedTrend();

        /// <summary>
        /// There are two overloads, and only this one lets the caller choose whether a changed
        /// event is raised when the batch ends.
        /// </summary>
        void EndUpdate(bool raiseChangedEvent);

        void EndUpdate();

        ITrendBase FindTrendById(string id);

        ITrendBase FindTrendByLineId(string id);

        ITrendBase FindTrendByName(string name);

        event EventHandler<GlobalScooterChangedEventArgs> GlobalScooterChanged;

        ScooterCollection GlobalScooters { get; }

        string Id { get; set; }

        void Insert(int index, ITrendBase item);

        bool IsMultiSelect { get; set; }

        /// <summary>
        /// MultiSelectedTrend is read-only here, while SelectedTrend can be set.
        /// </summary>
        ITrendBase MultiSelectedTrend { get; }

        string Name { get; set; }

        bool Remove(ITrendBase item);

        void RemoveScooter(Scooter scooter);

        void ResetSelectedTrends();

        /// <summary>
        /// The parameterless overload above gives the caller no choice about clearing the
        /// selection.
        /// </summary>
        void ResetSelectedTrends(bool clearSelected);

        /// <summary>
        /// Selects charts from an array of string ids, the same kind of id that FindTrendById
        /// takes.
        /// </summary>
        void SelectChartsByIds(string[] ids);

        event EventHandler<SelectedTrendChangedEventArgs> SelectedTrendChanged;

        event EventHandler<SelectedTrendChangingEventArgs> SelectedTrendChanging;

        ITrendBase SelectedTrend { get; set; }

        SelectedTrendsIndices SelectedTrendIndices { get; set; }

        SelectedTrends SelectedTrends { get; }

        /// <summary>
        /// This adds a plain bool for track visibility before the nullable value-visibility flag
        /// that ITrendBase.SetTrackPosition also takes.
        /// </summary>
        void SetTrackPosition(double x, double y, bool trackVisible, bool? trackValueVisible);

        void ToggleTrendSelection(ITrendBase item);

        bool TrackLineEnabled { get; set; }

        double TrackLineValue { get; set; }

        bool TrackLineVisible { get; set; }

        // Serialization
        XElement WriteXml();

        /// <summary>
        /// The range bounds are typed as object, so an implementation has to check or cast them
        /// before use.
        /// </summary>
        object XRangeEnd { get; set; }

        object XRangeStart { get; set; }
    }
}
