using System;
using System.Windows;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    /// Contains event data for the <see cref="GridControlCellEvents.CellChecked" /> and <see cref="GridControlCellEvents.CellUnChecked" /> event.
    /// </summary>
    public class GridControlCellEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Gets the grid control which raised this event.
        /// </summary>
        /// <value>
        /// The grid control which raised this event.
        /// </value>
        public GridControlCell GridControlCell { get; private set; }

        /// <summary>
        /// The cell is required; a null cell throws before any property is set.
        /// </summary>
        public GridControlCellEventArgs(GridControlCell gridControlCell, RoutedEvent routedEvent, object source) : base(routedEvent, source)
        {
            if (gridControlCell == null)
            {
                throw new ArgumentNullException("gridControlCell");
            }

            this.GridControlCell = gridControlCell;
        }
    }
}
