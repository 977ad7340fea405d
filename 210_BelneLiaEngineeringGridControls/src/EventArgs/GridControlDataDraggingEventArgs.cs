using System;
using System.Windows;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    /// Contains event data for the <see cref="GridControl.DataDraggingEvent" /> event.
    /// </summary>
    public class GridControlDataDraggingEventArgs : GridControlEventArgs
    {
        /// <summary>
        /// Gets the data object that will be put into clipboard if dragging complete.
        /// </summary>
        /// <value>The data object.</value>
        public IDataObject DataObject { get; private set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="GridControlDataDraggingEventArgs" /> class.
        /// </summary>
        /// <param name="dataObject">The data object that will be put into clipboard if dragging complete/</param>
        /// <param name="gridControl">The current <see cref="GridControl" />.</param>
        /// <param name="routedEvent">The routed event.</param>
        public GridControlDataDraggingEventArgs(IDataObject dataObject, GridControl gridControl, RoutedEvent routedEvent, object source)
            : base(gridControl, routedEvent, source)
        {
            // A null data object is rejected here, so handlers can use DataObject without a null
            // check.
            if (dataObject == null)
            {
                throw new ArgumentNullException("dataObject");
            }

            this.DataObject = dataObject;
        }

        #region Helper Methods
        /// <summary>
        /// Generates the text use basic copy rules, if need customized the copy text, please use below workflow,
        /// Subscribe the Grid's DataDraggigEvent, then process the list of DataCellInfo in <see cref="GridControl.SelectedCells" /> to customize
        /// the generated string.
        /// </summary>
        /// <returns>The generated string.</returns>
        public String GenerateTextToCopy()
        {
            // This always excludes the header and passes no header text function, prefixes or cell
            // data, so the grid's ClipboardCopyMode has no effect here.
            return BelneLia.Engineering.GridControls.Internal.GridClipboardHelper.GenerateTextToCopy(this.GridControl.DataSource, this.GridControl.SelectedRows, this.GridControl.SelectedColumns, this.GridControl.SelectedCells, false, null, null, null);
        }
        #endregion Helper Methods
    }
}
