using System;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    ///     Contains event data for the <see cref="GridControl.PastingEvent" /> event.
    /// </summary>
    public class GridControlPastingEventArgs : GridControlEventArgs
    {
        /// <summary>
        ///     Gets/Sets a value that indicates whether this operation should be canceled or not.
        /// </summary>
        public Boolean Cancel { get; set; }

        /// <summary>
        ///     Gets / sets a value indicating whether the paste operation will be processed after the event or not.
        /// </summary>
        public Boolean ShouldDelayPasting { get; set; }

        /// <summary>
        /// Gets a value indicating whether [try once more after render], to solve the copied text format not match
        /// with pasting grid's columns problem, in some cases. In paste data files, some columns have special format such
        /// as "TagType Will not be One of the drop down values". When user copy from grid, and paste to another grid, it will
        /// cause the "Validation error" property in data grid's cell template become true, and will destrory the copy mechanism.
        /// the try once more after render will solve the problem.
        /// </summary>
        public Boolean TryOnceMoreAfterRender { get; set; }

        /// <summary>
        ///     Gets a <see cref="IList{T}" /> indicating the data to be pasted.
        /// </summary>
        public IList<IList<String>> PastingData { get; private set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="GridControlPastingEventArgs" /> class.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="gc">The current <see cref="GridControl" />.</param>
        /// <param name="routedEvent">The routed event.</param>
        public GridControlPastingEventArgs(IList<IList<String>> data, GridControl gc, RoutedEvent routedEvent)
            : base(gc, routedEvent, gc)
        {
            // A null list is rejected, but an empty list is accepted.
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            // The list is stored as given, so the caller and handlers share the same instance.
            this.PastingData = data;
        }
    }
}
