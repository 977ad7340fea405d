using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    /// <summary>
    /// The lines of a GanttControl, or the member lines of a group line.
    /// </summary>
    public class GanttLineCollection : ObservableCollection<GanttLine>
    {
    }

    /// <summary>
    /// A line that groups other lines under it. Its rows show below it while it is expanded; the
    /// toggle in front of its header (PrefixBorder) expands and collapses it.
    /// </summary>
    public class GanttGroupLine : GanttLine
    {
        public static readonly DependencyProperty IsExpandedProperty =
            DependencyProperty.Register("IsExpanded", typeof(bool), typeof(GanttGroupLine), new FrameworkPropertyMetadata(true, OnIsExpandedPropertyChanged));

        private static readonly DependencyPropertyKey SummaryDateTimeRangePropertyKey =
            DependencyProperty.RegisterReadOnly("SummaryDateTimeRange", typeof(DateTimeRange), typeof(GanttGroupLine), new FrameworkPropertyMetadata());

        public static readonly DependencyProperty SummaryDateTimeRangeProperty = SummaryDateTimeRangePropertyKey.DependencyProperty;

        private readonly TextBlock _toggle = new TextBlock { Width = 12, TextAlignment = TextAlignment.Center, Text = "\u2212" };

        public GanttGroupLine()
        {
            GanttLines = new GanttLineCollection();
            GanttLines.CollectionChanged += GanttLines_CollectionChanged;
            PrefixBorder = new Border { Child = _toggle, Background = System.Windows.Media.Brushes.Transparent, Cursor = Cursors.Hand };
            PrefixBorder.MouseLeftButtonDown += (s, e) =>
            {
                IsExpanded = !IsExpanded;
                e.Handled = true;
            };
        }

        /// <summary>The member lines.</summary>
        public GanttLineCollection GanttLines { get; private set; }

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }

        /// <summary>
        /// From the earliest start to the latest end of the events of all member lines, nested
        /// groups included; null while they hold no events.
        /// </summary>
        public DateTimeRange SummaryDateTimeRange
        {
            get { return (DateTimeRange)GetValue(SummaryDateTimeRangeProperty); }
            private set { SetValue(SummaryDateTimeRangePropertyKey, value); }
        }

        /// <summary>The expand/collapse toggle shown in front of the header.</summary>
        public Border PrefixBorder { get; private set; }

        /// <summary>
        /// This line and, while expanded, the rendered lines of its members, in display order; none
        /// for a group without members.
        /// </summary>
        public IEnumerable<GanttLine> RenderedLines
        {
            get
            {
                var lines = new List<GanttLine>();
                if (GanttLines.Count == 0)
                {
                    return lines;
                }
                lines.Add(this);
                if (IsExpanded)
                {
                    foreach (GanttLine line in GanttLines)
                    {
                        var group = line as GanttGroupLine;
                        if (group != null)
                            lines.AddRange(group.RenderedLines);
                        else
                            lines.Add(line);
                    }
                }
                return lines;
            }
        }

        /// <summary>All member lines, nested ones included, shown or not.</summary>
        internal IEnumerable<GanttLine> AllLines
        {
            get
            {
                foreach (GanttLine line in GanttLines)
                {
                    yield return line;
                    var group = line as GanttGroupLine;
                    if (group != null)
                    {
                        foreach (GanttLine nested in group.AllLines) yield return nested;
                    }
                }
            }
        }

        private static void OnIsExpandedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var group = (GanttGroupLine)d;
            group._toggle.Text = (bool)e.NewValue ? "\u2212" : "+";
            if (group.ParentGanttControl != null)
            {
                group.ParentGanttControl.UpdateGroupLineVisibility(group);
            }
        }

        private void GanttLines_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (GanttLine line in e.OldItems) if (line.ParentGroupLine == this) line.ParentGroupLine = null;
            }
            if (e.NewItems != null)
            {
                foreach (GanttLine line in e.NewItems) line.ParentGroupLine = this;
            }
            UpdateSummary();
        }

        internal void OnChildLineGanttEventPositionUpdated(GanttEvent ganttEvent)
        {
            UpdateSummary();
        }

        internal void OnChildLineGanttEventsChanged(GanttLine line)
        {
            UpdateSummary();
        }

        private void UpdateSummary()
        {
            var events = AllLines.SelectMany(l => l.GetEvents(x => true)).ToList();
            SummaryDateTimeRange = events.Count == 0 ? null : new DateTimeRange(events.Min(x => x.Start), events.Max(x => x.End));
            if (ParentGroupLine != null)
            {
                ParentGroupLine.UpdateSummary();
            }
        }
    }
}
