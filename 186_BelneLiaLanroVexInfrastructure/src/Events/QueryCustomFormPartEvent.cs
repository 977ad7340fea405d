using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Metadata about Query Custom Form Part event.
    /// </summary>
    public class QueryCustomTableFormPartEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the main node path.
        /// </summary>
        /// <value>
        /// The main node path.
        /// </value>
        public string MainNodePath { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [form is open].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [form is open]; otherwise, <c>false</c>.
        /// </value>
        public bool FormIsOpen { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="QueryCustomTableFormPartEventArgs" /> class.
        /// </summary>
        /// <param name="strMainNodePath">The main node path.</param>
        public QueryCustomTableFormPartEventArgs(string strMainNodePath)
        {
            // Path of the parent node whose custom form part is requested.
            MainNodePath = strMainNodePath;
            // Starts false; a subscriber sets it to true when the form is open, so false also
            // means nobody answered.
            FormIsOpen = false;
        }
    }

    /// <summary>
    /// LanroVex Event, Raised when user needs to get the reference to the Custom Form Part from a parent form.
    /// </summary>
    public class QueryCustomTableFormPartEvent : RoutedCompositePresentationEvent<QueryCustomTableFormPartEventArgs>
    {
    }
}
