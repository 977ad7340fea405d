/*
 * Hosts the chart's GanttLink elements in a Canvas inside CanvasBorder, whose margin and width
 * follow the horizontal extent of the date-time axis. It listens to the parent control's
 * GanttLinks collection: every added link gets the control as its parent, and
 * ShouldDisplayGanttLink decides whether the link goes into the canvas or stays out. Placement
 * waits for the first Loaded event and a valid date-time range. After that, range changes and
 * event updates re-run the same add-or-remove check.
 */
using BelneLia.Visualisation.Controls.Gantt.Primitive;
using BelneLia.Visualisation.Controls.Support;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    sealed class GanttLinkCanvas : Border
    {
        /// <summary>
        /// Counts Loaded events; the element can be loaded more than once, and only the first load
        /// runs the initial layout.
        /// </summary>
        int _loadedTimes;

        readonly GanttControl _parentGanttControl;
        readonly Canvas _linksContainer;

        /// <summary>
        /// OfType skips the two transparent corner Borders, leaving only the links.
        /// </summary>
        public IEnumerable<GanttLink> GanttLinks
        {
            get
            {
                return _linksContainer.Children.OfType<GanttLink>();
            }
        }

        public Border CanvasBorder { get; private set; }

        public GanttLinkCanvas(GanttControl ganttControl)
        {
            if (ganttControl == null) throw new ArgumentNullException("ganttControl");

            _linksContainer = new Canvas();
            CanvasBorder = new Border();
            CanvasBorder.Child = _linksContainer;
            this.Child = CanvasBorder;

            // Runs before any link is added, so the two corner Borders are the canvas's first
            // children.
            MakeVisualPrintable();

            _parentGanttControl = ganttControl;
            _parentGanttControl.GanttLinks.CollectionChanged += GanttLinks_CollectionChanged;
            this.Loaded += GanttLinkCanvas_Loaded;
        }

        /// <summary>
        /// Places transparent 1×1 Borders at the top-left and bottom-right corners and gives this
        /// Border a near-zero transparent top and bottom edge. The visual then has drawn content
        /// across its full area even when it holds no links.
        /// </summary>
        void MakeVisualPrintable()
        {
            this.BorderBrush = Brushes.Transparent;
            this.BorderThickness = new Thickness(0, 0.001, 0, 0.001);

            var dummyBorderLeftTop = new Border()
            {
                Background = Brushes.Transparent,
                Width = 1,
                Height = 1
            };
            Canvas.SetTop(dummyBorderLeftTop, 0);
            Canvas.SetLeft(dummyBorderLeftTop, 0);
            _linksContainer.Children.Add(dummyBorderLeftTop);

            var dummyBorderBottomRight = new Border()
            {
                Background = Brushes.Transparent,
                Width = 1,
                Height = 1
            };
            Canvas.SetRight(dummyBorderBottomRight, 0);
            Canvas.SetBottom(dummyBorderBottomRight, 0);
            _linksContainer.Children.Add(dummyBorderBottomRight);
        }

        /// <summary>
        /// Passes refreshImmediately to each link currently in the canvas; links outside the canvas
        /// are skipped.
        /// </summary>
        internal void RefreshLinks(bool refreshImmediately)
        {
            foreach (var link in GanttLinks)
            {
                link.RefreshLayout(refreshImmediately);
            }
        }

        /// <summary>
        /// Both arguments are unused: the border is refitted from the control's current extent and
        /// every link is checked again.
        /// </summary>
        internal void OnDateTimeRangeChanged(DateTimeRange oldValue, DateTimeRange newValue)
        {
            UpdateCanvasBorder();
            UpdateLinks();
        }

        /// <summary>
        /// Example: an ActualWidth of 1000 with an extent from 100 to 700 gives a margin of 100
        /// left and 300 right and a width of 600. If the helper returns false, the border keeps its
        /// previous size.
        /// </summary>
        private void UpdateCanvasBorder()
        {
            double extentLeft;
            double extentRight;

            if (GanttControlHelper.GetExtentLeftAndRight(_parentGanttControl, out extentLeft, out extentRight))
            {
                CanvasBorder.Margin = new Thickness(extentLeft, 0, this.ActualWidth - extentRight, 0);
                CanvasBorder.Width = (extentRight - extentLeft);
            }
        }

        /// <summary>
        /// Checks again only the links that start or end at the given event.
        /// </summary>
        internal void UpdateGanttEventLinks(GanttEvent ganttEvent)
        {
            foreach (var link in _parentGanttControl.GanttLinks)
            {
                if (link.StartGanttEvent == ganttEvent || link.EndGanttEvent == ganttEvent)
                {
                    UpdateGanttLink(link);
                }
            }
        }

        private void GanttLinkCanvas_Loaded(object sender, RoutedEventArgs e)
        {
            _loadedTimes++;
            // First time the canvas gets rendered.
            if (_loadedTimes == 1)
            {
                UpdateCanvasBorder();
                UpdateLinks();
            }
        }

        /// <summary>
        /// Does nothing before load or while the range is missing or invalid, so no link is placed
        /// against an unusable axis.
        /// </summary>
        public void UpdateLinks()
        {
            if (this.IsLoaded && _parentGanttControl != null)
            {
                var dateTimeRange = _parentGanttControl.DateTimeAxis.DateTimeRange;
                if (dateTimeRange != null && dateTimeRange.IsValid)
                {
                    foreach (var link in _parentGanttControl.GanttLinks)
                    {
                        UpdateGanttLink(link);
                    }
                }
            }
        }

        /// <summary>
        /// A Reset carries no old items, so the links are taken from the canvas itself. ToList
        /// copies them because the loop removes from the collection it reads.
        /// </summary>
        void GanttLinks_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Basically called: _parentGanttControl.GanttLinks.Clear();
                foreach (var link in GanttLinks.ToList())
                {
                    link.ParentGanttControl = null;
                    _linksContainer.Children.Remove(link);
                }
                return;
            }

            // Removed links are detached from the control and leave the canvas at once, whatever
            // the range.
            if (e.OldItems != null)
            {
                foreach (GanttLink oldItem in e.OldItems)
                {
                    oldItem.ParentGanttControl = null;
                    // Remove link asap when it is removed.
                    EnsureOutOfVisualTree(oldItem);
                }
            }

            var dateTimeRange = _parentGanttControl.DateTimeAxis.DateTimeRange;
            bool isDateTimeRangeValid = dateTimeRange != null && dateTimeRange.IsValid;

            if (e.NewItems != null)
            {
                // New links always receive the control, but they enter the canvas only while the
                // range is valid; otherwise a later UpdateLinks call can add them.
                foreach (GanttLink newItem in e.NewItems)
                {
                    // Link Canvas will try to line it up.
                    newItem.ParentGanttControl = _parentGanttControl;

                    // Add it only when it should be displayed.
                    if (isDateTimeRangeValid && ShouldDisplayGanttLink(newItem))
                    {
                        EnsureIntoVisualTree(newItem);
                    }
                }
            }
        }

        private void UpdateGanttLink(GanttLink link)
        {
            if (ShouldDisplayGanttLink(link))
            {
                EnsureIntoVisualTree(link);
            }
            else
            {
                EnsureOutOfVisualTree(link);
            }
        }

        /// <summary>
        /// Adds the link at most once, then refreshes its layout on every call.
        /// </summary>
        private void EnsureIntoVisualTree(GanttLink link)
        {
            if (!_linksContainer.Children.Contains(link))
            {
                _linksContainer.Children.Add(link);
            }
            // Force rerender event though the position is same.
            link.RefreshLayout(false);
        }

        private void EnsureOutOfVisualTree(GanttLink link)
        {
            if (_linksContainer.Children.Contains(link))
            {
                _linksContainer.Children.Remove(link);
            }
        }

        /// <summary>
        /// 1st: GanttControl is not virtualizing.
        /// 2nd: Both lines are contained in same gantt control.
        /// </summary>
        /// <param name="link">Link to display</param>
        /// <returns>True when the link should be displayed.</returns>
        private bool ShouldDisplayGanttLink(GanttLink link)
        {
            if (_parentGanttControl != null && !_parentGanttControl.ResolvedIsVirtualizing)
            {
                return true;
            }

            // Under virtualization, a link shows only if both of its events have a line and both
            // lines belong to this control; an event with no line hides the link.
            if (link.StartGanttEvent.ParentGanttLine != null &&
                link.StartGanttEvent.ParentGanttLine.ParentGanttControl == _parentGanttControl &&
                link.EndGanttEvent.ParentGanttLine != null &&
                link.EndGanttEvent.ParentGanttLine.ParentGanttControl == _parentGanttControl)
            {
                return true;
            }

            return false;
        }
    }

}
