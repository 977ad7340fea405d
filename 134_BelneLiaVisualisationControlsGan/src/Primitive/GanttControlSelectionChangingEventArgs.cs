using System.Collections.Generic;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    /// <summary>
    /// Provide event arguments of SelectionChangingEvent of GanttControl.
    /// </summary>
    public class GanttControlSelectionChangingEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Gets the selection before change.
        /// </summary>
        public IEnumerable<GanttEvent> OldSelection { get; private set; }

        /// <summary>
        /// Gets the selection after change.
        /// </summary>
        public IEnumerable<GanttEvent> NewSelection { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether to cancel the operation.
        /// </summary>
        public bool Cancel { get; set; }

        /// <summary>
        /// Initializes the new instance of GanttControlSelectionChangingEventArgs class.
        /// </summary>
        public GanttControlSelectionChangingEventArgs(IEnumerable<GanttEvent> oldSelection, IEnumerable<GanttEvent> newSelection, RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
            // Neither selection is checked for null, unlike the other event arguments, so handlers
            // should allow for a null old or new selection.
            OldSelection = oldSelection;
            // Setting Cancel is the only way for a handler to stop the change, since both
            // selections are read-only here.
            NewSelection = newSelection;
        }
    }
}
