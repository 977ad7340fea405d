using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args class to handle updation from tree views to Embedded WPF Forms
    /// </summary>
    public class EmbeddedWPFFormDataChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets / sets the property that holds the main node path
        /// </summary>
        public string MainNodePath { get; set; }

        /// <summary>
        /// Gets / sets the flag that tells if it's for UO or U1
        /// </summary>
        public EmbeddedActiveObjectType otype { get; set; }

        /// <summary>
        /// Parameterized constructor that accepts the Main Node Path 
        /// </summary>
        /// <param name="strMainNodePath">Main Node Path</param>
        public EmbeddedWPFFormDataChangedEventArgs(string strMainNodePath, EmbeddedActiveObjectType iotype)
        {
            // Path of the node whose embedded form data changed.
            MainNodePath = strMainNodePath;
            // The type tells subscribers which embedded object kind the change applies to.
            otype = iotype;
        }
    }

    /// <summary>
    /// Event triggered when some change is performed on the Tree View of Embedded WPF Forms
    /// changes reflected on the corresponding Forms (no update back to trees happens)
    /// </summary>
    public class EmbeddedWPFFormDataChangedEvent : RoutedCompositePresentationEvent<EmbeddedWPFFormDataChangedEventArgs>
    {
    }
}
