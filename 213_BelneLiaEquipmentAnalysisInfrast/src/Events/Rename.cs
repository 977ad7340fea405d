using System;
using System.Collections.Generic;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// Used to get cross-library communication about renaming an object.
    /// </summary>
    public class RenameEvent : RoutedCompositePresentationEvent<RenameEventArgs>
    {
        /// <summary>
        /// No RoutingStrategy is set here, so rename routing is the base class default.
        /// </summary>
        public RenameEvent()
        {
        }
    }

    /// <summary>
    /// Encapsulates the contents of a rename event.
    /// </summary>
    public class RenameEventArgs : System.EventArgs
    {
        /// <summary>
        /// The old name of the object.
        /// </summary>
        public string OldName { get; set; }
        /// <summary>
        /// The new name of the object.
        /// </summary>
        public string NewName { get; set; }
        /// <summary>
        /// The type of the object.
        /// </summary>
        public string ObjectType { get; set; }
        /// <summary>
        /// the models full path in model registry.
        /// </summary>
        public string Path { get; set; }
        /// <summary>
        /// The key of the expected model.
        /// </summary>
        public PsvModelKey Key {get; set;}
        /// <summary>
        /// Whether the event has been processed.
        /// </summary>
        public bool Handled { get; set; }
        /// <summary>
        /// A plain settable int, not tied to this object's GetHashCode. Scenarios, like every
        /// reference property here, stays null unless the publisher sets it.
        /// </summary>
        public int HashCode { get; set; }
        /// <summary>
        /// The scenarios belonging to a particular (system or reference) PSV. 
        /// Used for duplicate naming purpose for those scenarios.
        /// </summary>
        public List<PsvModelKey> Scenarios {get; set;}
    }
}
