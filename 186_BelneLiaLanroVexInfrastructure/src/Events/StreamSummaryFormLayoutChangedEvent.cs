using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args class to handle updation from tree views to Stream Summary Forms
    /// </summary>
    public class StreamSummaryFormLayoutChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets / sets the property that holds the main node path
        /// </summary>
        public string MainNodePath { get; set; }

        /// <summary>
        /// Parameterized constructor that accepts the Main Node Path 
        /// </summary>
        /// <param name="strMainNodePath">Main Node Path</param>
        public StreamSummaryFormLayoutChangedEventArgs(string strMainNodePath)
        {
            // Path of the node whose summary forms should refresh; not validated.
            MainNodePath = strMainNodePath;
        }
    }

    /// <summary>
    /// Event triggered when some change is performed on the Tree View of Stream Summary form
    /// changes reflected on the corresponding Stream Summary Forms (no update back to trees happens)
    /// </summary>
    public class StreamSummaryFormLayoutChangedEvent : RoutedCompositePresentationEvent<StreamSummaryFormLayoutChangedEventArgs>
    {
    }
}
