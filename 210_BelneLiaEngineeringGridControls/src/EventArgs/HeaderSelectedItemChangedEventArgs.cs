using System;
using System.Windows;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    /// Provides data for attached event <see cref="GridControl.HeaderSelectedItemChangedEvent" /> on grid control.
    /// It will be raised when the selection in a header's primary button's context menu has been
    /// changed by user manually.
    /// </summary>
    public class HeaderSelectedItemChangedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Gets the <see cref="DataColumn" /> whose header's selection is changed.
        /// </summary>
        /// <value>
        /// The column whose header's selection is changed.
        /// </value>
        public DataColumn Column { get; private set; }

        /// <summary>
        /// Gets the old item which is replaced.
        /// </summary>
        /// <value>
        /// The old header selected item.
        /// </value>
        public Object OldHeaderSelectedItem { get; private set; }

        /// <summary>
        /// Gets the new item.
        /// </summary>
        /// <value>
        /// The new header selected item.
        /// </value>
        public Object NewHeaderSelectedItem { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderSelectedItemChangedEventArgs"/> class.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="oldHeaderSelectedItem">The old selected item.</param>
        /// <param name="newHeaderSelectedItem">the new selected item.</param>
        /// <param name="routedEvent">The routed event.</param>
        /// <param name="source">The source.</param>
        public HeaderSelectedItemChangedEventArgs(DataColumn column, Object oldHeaderSelectedItem, Object newHeaderSelectedItem, RoutedEvent routedEvent, Object source)
            : base(routedEvent, source)
        {
            // Only the column is required. The old and new items may be null.
            if (column == null)
            {
                throw new ArgumentNullException("column");
            }
            this.Column = column;
            this.OldHeaderSelectedItem = oldHeaderSelectedItem;
            this.NewHeaderSelectedItem = newHeaderSelectedItem;
        }
    }
}
