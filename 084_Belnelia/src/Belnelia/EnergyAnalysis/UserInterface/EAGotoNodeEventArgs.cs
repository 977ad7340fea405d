using System;
using System.ComponentModel;

namespace Belnelia.EnergyAnalysis.UserInterface
{
#pragma warning disable 1591
    /// <summary>
    /// Path names the node to go to, and handlers can report failure back through IsSucceeded.
    /// </summary>
    public class EAGoToNodeEventArgs : EventArgs
    {
        public string Path { get; set; }

        [DefaultValue(false)]
        public bool UseNewTab { get; set; }
        [DefaultValue(null)]
        public string TabName { get; set; }
        /// <summary>
        /// Initialized true by the constructor, matching the DefaultValue attribute.
        /// </summary>
        [DefaultValue(true)]
        public bool IsSucceeded { get; set; }

        public EAGoToNodeEventArgs()
        {
            IsSucceeded = true;
        }
    }
#pragma warning restore 1591
    /// <summary>
    /// Event for Goto Node
    /// </summary>
    public class EAGotoNodeEvent : BelneLia.Visualisation.CommonShell.RoutedCompositePresentationEvent<EAGoToNodeEventArgs>
    {
    }
}
