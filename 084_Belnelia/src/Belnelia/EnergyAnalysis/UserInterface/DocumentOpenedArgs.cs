using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;
using System.ComponentModel;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Event args for the <see cref="DocumentOpenedEvent"/>
    /// </summary>
    public class DocumentOpenedArgs : EventArgs
    {
        #region Public Properties
        /// <summary>
        /// The DefaultValue attributes here only describe defaults; the field and properties still
        /// start at their type defaults.
        /// </summary>
        [DefaultValue(null)]
        public string OpenedDocumentPath;

        public string SimulatorName { get; set; }
        public object State { get; set; }
#pragma warning disable 1591
        [DefaultValue(false)]
        public bool DoNotLaunchEA { get; set; }
        /// <summary>
        /// Null means the publisher left the tree-update choice to the handler, as distinct from an
        /// explicit true or false.
        /// </summary>
        [DefaultValue(null)]
        public bool? UpdateTree { get; set; }
#pragma warning restore 1591

        public bool IsRestoringLayout { get; set; }
        #endregion
    }

    /// <summary>
    /// This event provides notification to the consumer that the Document is Opened.
    /// </summary>
    public class DocumentOpenedEvent : RoutedCompositePresentationEvent<DocumentOpenedArgs>
    {
    }
}
