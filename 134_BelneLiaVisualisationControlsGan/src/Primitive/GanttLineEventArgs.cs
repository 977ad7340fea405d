using System;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    /// <summary>
    /// Provide event arguments of GanttLine.
    /// </summary>
    public class GanttLineEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Represent ganttline.
        /// </summary>
        public GanttLine GanttLine { get; private set; }

        /// <summary>
        /// Initializes the new instance of GanttLineEventArgs class.
        /// </summary>
        public GanttLineEventArgs(GanttLine ganttLine, RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
            // A missing line is rejected here, so handlers can read GanttLine without a null
            // check.
            if (ganttLine == null)
                throw new ArgumentNullException("ganttLine");
            GanttLine = ganttLine;
        }
    }
}
