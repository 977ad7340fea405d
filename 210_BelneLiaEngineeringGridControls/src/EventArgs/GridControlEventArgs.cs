using System;
using System.Windows;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    /// Contains event data for the base <see cref="GridControlEvents" /> event.
    /// </summary>
    public class GridControlEventArgs: RoutedEventArgs
    {
        /// <summary>
        /// Gets the grid control which raised this event.
        /// </summary>
        /// <value>
        /// The grid control which raised this event.
        /// </value>
        public GridControl GridControl { get; private set; }

        public GridControlEventArgs(GridControl gridControl, RoutedEvent routedEvent, object source) : base(routedEvent, source)
        {
            // The grid control is required, so derived event data can use GridControl without a
            // null check.
            if (gridControl == null)
            {
                throw new ArgumentNullException("gridControl");
            }

            this.GridControl = gridControl;
        }
    }
}
