using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event Argument of the Event
    /// </summary>
    public class RMBObjectSelectedEventArgs : EventArgs
    {
        /// <summary>
        /// The Event Argument, which stores the type of the Object on which Right
        /// mouse button is clicked.
        /// </summary>
        /// <value>
        /// The type of the i object.
        /// </value>
        public int ObjectType { get; set; }

        /// <summary>
        /// The Event Argument which stores the Path of the Object on which Right
        /// mouse button is clicked.
        /// </summary>
        /// <value>
        /// The path of the object.
        /// </value>
        public string ObjectPath { get; set; }

        /// <summary>
        /// Gets or sets the DataObject's model type name.
        /// </summary>
        /// <value>
        /// The name of the object model type.
        /// </value>
        public string ObjectModelTypeName { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RMBObjectSelectedEventArgs"/> class.
        /// </summary>
        /// <param name="iObjectType">Type of the i object.</param>
        /// <param name="strObjectPath">The string object path.</param>
        /// <param name="strObjectModelTypeName">The string object model type name.</param>
        public RMBObjectSelectedEventArgs(int iObjectType, string strObjectPath, string strObjectModelTypeName)
        {
            // The object type code is stored as given; its values are defined by the senders.
            ObjectType = iObjectType;
            // Path of the object under the right mouse button; not validated.
            ObjectPath = strObjectPath;
            // Model type name, if known; may be null.
            ObjectModelTypeName = strObjectModelTypeName;
        }
    }
    /// <summary>
    /// An LanroVex Root Composite Presentation Event, fired when Right mouse
    /// button is clicked.
    /// </summary>
    public class RMBObjectSelectedEvent : RoutedCompositePresentationEvent<RMBObjectSelectedEventArgs>
    {
    }
}
