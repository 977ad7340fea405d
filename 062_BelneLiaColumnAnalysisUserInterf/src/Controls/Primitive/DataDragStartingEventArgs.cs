using System;
using System.Windows;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    /// <summary>
    /// Provides data for the DataDragStarting events
    /// </summary>
    public class DataDragStartingEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Gets the data object that is being dragged.
        /// </summary>
        /// <value>The data object that is being dragged.</value>
        public IDataObject DataObject { get; private set; }

        /// <summary>
        /// Gets the context data
        /// </summary>
        /// <value> The length variable that holds the source model and field which is being dragged.</value>
        public LengthVariable LengthVariable { get; private set; }

        /// <summary>
        /// Initializes a new instance of the DataDragStartingEventArgs class
        /// </summary>
        /// <param name="routedEvent">Handle the event to raise</param>
        /// <param name="source">sender which raises the event</param>
        /// <param name="dataObject">Data object being dragged</param>
        /// <param name="ContextData">Length Variable describing variable being dragged</param>
        public DataDragStartingEventArgs(RoutedEvent routedEvent, object source, IDataObject dataObject, LengthVariable ContextData)
            : base(routedEvent, source)
        {
            // Both arguments are checked before either property is set, so an instance never has a
            // null DataObject or LengthVariable for handlers to guard against.
            if (dataObject == null)
            {
                throw new ArgumentNullException("dataObject");
            }

            if (ContextData == null)
            {
                throw new ArgumentNullException("ContextData");
            }

            // Both properties have private setters, so handlers see the data and the length
            // variable exactly as they were passed to the constructor.
            this.DataObject = dataObject;
            this.LengthVariable = ContextData;
        }
    }
}
