using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event parameter of GlobalUnitSetChangedEvent.
    /// </summary>
    public class GlobalUnitSetChangedEventArgs
    {
        /// <summary>
        /// Gets the old name of the unit set.
        /// </summary>
        public string OldUnitSet { get; private set; }

        /// <summary>
        /// Gets the new name of the unit set.
        /// </summary>
        public string NewUnitSet { get; private set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="oldUnitSet">the old unit set.</param>
        /// <param name="newUnitSet">the new unit set.</param>
        public GlobalUnitSetChangedEventArgs(string oldUnitSet, string newUnitSet)
        {
            // Both names are set only here, so subscribers can compare the previous and new unit
            // set without either changing later.
            OldUnitSet = oldUnitSet;
            NewUnitSet = newUnitSet;
        }
    }

    /// <summary>
    /// GlobalUnitSetChangedEvent.
    /// </summary>
    public class GlobalUnitSetChangedEvent : RoutedCompositePresentationEvent<GlobalUnitSetChangedEventArgs>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public GlobalUnitSetChangedEvent()
        {
            // Bubbles upward like the pause event, so containing views hear a change made in a
            // child.
            RoutingStrategy = CompositeEventRoutingStrategy.Bubble;
        }
    }
}
