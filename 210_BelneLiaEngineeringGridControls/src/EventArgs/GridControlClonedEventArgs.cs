using System;
using System.Windows;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    /// Contains event data for the <see cref="PageSheetControlEvents.Cloned"/> event.
    /// </summary>
    public class GridControlClonedEventArgs : GridControlEventArgs
    {
        public GridControl BasedGridControl { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GridControlClonedEventArgs"/> class.
        /// </summary>
        /// <param name="basedGridControl">The based grid control which is cloned.</param>
        /// <param name="clonedPageSheet">the cloned page sheet.</param>
        /// <param name="routedEvent">The routed event.</param>
        /// <param name="source">The source.</param>
        public GridControlClonedEventArgs(GridControl basedGridControl, GridControl clonedPageSheet, RoutedEvent routedEvent, Object source)
            : base(clonedPageSheet, routedEvent, source)
        {
            // The base GridControl is the clone; the grid it was cloned from is held separately
            // and must not be null.
            if (basedGridControl == null)
            {
                throw new ArgumentNullException("basedGridControl");
            }

            this.BasedGridControl = basedGridControl;
        }
    }
}
