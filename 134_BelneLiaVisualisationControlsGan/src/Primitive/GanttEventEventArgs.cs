using System;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    /// <summary>
    /// Provide event arguments of GanttEvent.
    /// </summary>
    public class GanttEventEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Represent ganttevent.
        /// </summary>
        public GanttEvent GanttEvent { get; private set; }

        /// <summary>
        /// Initializes the new instance of GanttEventEventArgs class.
        /// </summary>
        public GanttEventEventArgs(GanttEvent ganttEvent, RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
            // A missing event is rejected here, so handlers can read GanttEvent without a null
            // check.
            if (ganttEvent == null)
                throw new ArgumentNullException("ganttEvent");
            GanttEvent = ganttEvent;
        }
    }
}
