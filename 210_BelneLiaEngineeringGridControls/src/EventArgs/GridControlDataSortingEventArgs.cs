using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    /// Contains event data for the <see cref="Events.GridControlEvents.DataSorting"/> event.
    /// </summary>
    public class GridControlDataSortingEventArgs : GridControlEventArgs
    {
        /// <summary>
        /// Gets the collection of <see cref="DataColumnSortingItem" /> that will be sorted follow the orders in the collection.
        /// </summary>
        /// <value>
        /// The sorting items.
        /// </value>
        public IReadOnlyCollection<DataColumnSortingItem> SortingItems { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GridControlDataSortingEventArgs" /> class.
        /// </summary>
        /// <param name="gridControl">The current <see cref="GridControl" />.</param>
        /// <param name="sortingItems">The sorting items.</param>
        /// <param name="routedEvent">The routed event.</param>
        /// <param name="source">The sources.</param>
        public GridControlDataSortingEventArgs(GridControl gridControl, IEnumerable<DataColumnSortingItem> sortingItems, RoutedEvent routedEvent, object source)
            : base(gridControl, routedEvent, source)
        {
            // Null is rejected. An empty sequence is accepted and yields an empty collection.
            if (sortingItems == null)
            {
                throw new ArgumentNullException("sortingItems");
            }

            // The sequence is enumerated once and copied, so later changes to the source do not
            // alter SortingItems.
            this.SortingItems = new ReadOnlyCollection<DataColumnSortingItem>(sortingItems.ToList());
        }
    }
}
