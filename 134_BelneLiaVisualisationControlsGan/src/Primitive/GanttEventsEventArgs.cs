using System;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    /// <summary>
    /// Provide event arguments of GanttEvents.
    /// </summary>
    public class GanttEventsEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Gets ganttevents.
        /// </summary>
        public IEnumerable<GanttEvent> GanttEvents { get; private set; }

        /// <summary>
        /// Initializes the new instance of GanttEventsEventArgs class.
        /// </summary>
        public GanttEventsEventArgs(IEnumerable<GanttEvent> ganttEvents, RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
            // Null is rejected but an empty sequence is accepted, so handlers may get no events;
            // the sequence is kept as given, not copied.
            if (ganttEvents == null)
                throw new ArgumentNullException("ganttEvents");
            GanttEvents = ganttEvents;
        }
    }
}
