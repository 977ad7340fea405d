using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Event args for the <see cref="UITreeNodeEvent"/>
    /// </summary>
    public class UITreeNodeArgs : EventArgs
    {
        #region Public Properties
        /// <summary>
        /// Display text of the node, unlike the key sent with UITreeNodeSelectionArgs.
        /// </summary>
        public string NodeText;
        /// <summary>
        /// Untyped payload; handlers cast it to what the publisher sends.
        /// </summary>
        public object State;
        #endregion
    }

    /// <summary>
    /// This event provides notification to the consumer that the Cases occur on the tree.
    /// </summary>
    public class UITreeNodeEvent : RoutedCompositePresentationEvent<UITreeNodeArgs>
    {
    }
}
