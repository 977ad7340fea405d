using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Event args for the <see cref="UITreeNodeSelectionEvent"/>
    /// </summary>
    public class UITreeNodeSelectionArgs : EventArgs
    {
        #region Public Properties
        /// <summary>
        /// Key of the selected node rather than its display text.
        /// </summary>
        public string NodeKey;
        public object State;
        /// <summary>
        /// Set when published off the UI thread, so handlers know they may need to dispatch to it
        /// before touching WPF controls.
        /// </summary>
        public bool IsBackgroundThread;
        #endregion
    }

    /// <summary>
    /// This event provides notification to the consumer that a tree node is selected.
    /// </summary>
    public class UITreeNodeSelectionEvent : RoutedCompositePresentationEvent<UITreeNodeSelectionArgs>
    {
    }
}
