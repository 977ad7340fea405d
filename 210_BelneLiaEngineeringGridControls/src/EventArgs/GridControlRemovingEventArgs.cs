using System;
using System.Windows;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    /// Contains event data for the <see cref="GridControlEvents.Removing"/> event.
    /// </summary>
    public class GridControlRemovingEventArgs : GridControlEventArgs
    {
        /// <summary>
        /// Gets or sets a value indicating whether to cancel the current operation.
        /// </summary>
        /// <value>
        ///   <c>true</c> to cancel the current operation; otherwise, <c>false</c>.
        /// </value>
        public bool Cancel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GridControlRemovingEventArgs"/> class.
        /// </summary>
        /// <param name="gridControl">The grid control.</param>
        /// <param name="routedEvent">The routed event.</param>
        /// <param name="source">The source.</param>
        public GridControlRemovingEventArgs(GridControl gridControl, RoutedEvent routedEvent, object source)
            : base(gridControl, routedEvent, source)
        {
        }
    }
}
