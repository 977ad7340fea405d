using System;
using System.Windows;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    /// Contains event data for the <see cref="GridControlEvents.Renamed" /> event.
    /// </summary>
    public class GridControlRenamedEventArgs : GridControlEventArgs
    {
        /// <summary>
        /// Gets the old grid control title.
        /// </summary>
        /// <value>
        /// The old grid control title.
        /// </value>
        public String OldTitle { get; private set; }
        /// <summary>
        /// Gets the new grid control title.
        /// </summary>
        /// <value>
        /// The new grid control title.
        /// </value>
        public String NewTitle { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether to cancel the title change operation.
        /// </summary>
        /// <value>
        ///   <c>true</c> to cancel the title change operation; otherwise, <c>false</c>.
        /// </value>
        public Boolean Cancel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GridControlRenamedEventArgs"/> class.
        /// </summary>
        /// <param name="oldTitle">The old title.</param>
        /// <param name="newTitle">The new title.</param>
        /// <param name="gridControl">The grid control.</param>
        /// <param name="routedEvent">The routed event.</param>
        /// <param name="source">The source.</param>
        public GridControlRenamedEventArgs(String oldTitle, String newTitle, GridControl gridControl, RoutedEvent routedEvent, Object source)
            : base(gridControl, routedEvent, source)
        {
            // Neither title is checked, so either may be null, and the two may be equal.
            this.OldTitle = oldTitle;
            this.NewTitle = newTitle;
        }
    }
}
