using System;
using System.Collections.Generic;
using System.Windows;
using BelneLia.Engineering.GridControls.Internal;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    ///     Contains event data for the <see cref="GridControl.DataDroppingEvent" /> event.
    /// </summary>
    public class GridControlDataDroppingEventArgs : GridControlEventArgs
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
        ///     Gets a <see cref="IList{T}" /> indicating the data to be dropped. The data is a double dimensional
        ///     strings, each string is a cell data, the outer list consist of rows and inner list consist of columns. The dropping
        ///     data is copied from start of first selected cell, and all cells consist a selection area's width and height.
        /// </summary>
        public IList<IList<String>> DroppingData { get; private set; }

        /// <summary>
        ///     Gets a <see cref="NumberSelectionInfo" /> represents the Target area of dropping. It is calculated from the first
        ///     selected cell, with width and height equal to the
        /// </summary>
        public NumberSelectionInfo TargetArea { get; private set; }

        /// <summary>
        ///     Gets the data object that will be put into clipboard if dragging complete.
        /// </summary>
        /// <value>The data object.</value>
        public IDataObject DataObject { get; private set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="GridControlDataDroppingEventArgs" /> class.
        /// </summary>
        /// <param name="data">The data used to fill up dropping target area.</param>
        /// <param name="targetArea">The target area.</param>
        /// <param name="gc">The current <see cref="GridControl" />.</param>
        /// <param name="routedEvent">The routed event.</param>
        public GridControlDataDroppingEventArgs(IList<IList<String>> data, NumberSelectionInfo targetArea, GridControl gc,
            RoutedEvent routedEvent, IDataObject dataObject)
            : base(gc, routedEvent, gc)
        {
            // Data and target area are required, but dataObject is not checked below and may be
            // null.
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            if (targetArea == null)
            {
                throw new ArgumentNullException("targetArea");
            }

            // The list is stored as given, so the caller and handlers share the same instance.
            this.DroppingData = data;
            this.TargetArea = targetArea;
            // This may be null; handlers must check it before use.
            this.DataObject = dataObject;
        }
    }
}
