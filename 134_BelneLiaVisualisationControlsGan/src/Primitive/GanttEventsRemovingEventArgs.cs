using System.Collections.Generic;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    /// <summary>
    /// Provide event arguments of Removing event of GanttEvent.
    /// </summary>
    public class GanttEventsRemovingEventArgs : GanttEventsEventArgs
    {
        /// <summary>
        /// Gets or sets a value indicating whether to cancel the operation.
        /// </summary>
        public bool Cancel { get; set; }
        /// <summary>
        /// Initializes the new instance of GanttEventsRemovingEventArgs class.
        /// </summary>
        public GanttEventsRemovingEventArgs(IEnumerable<GanttEvent> ganttEvents, RoutedEvent routedEvent, object source)
            : base(ganttEvents, routedEvent, source)
        { }
    }
}
