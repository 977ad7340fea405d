using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Defining Event Argument for PFS Embedded Custom Table Store  Value Event.
    /// </summary>
    public class PFSEmbeddedCustomTableStoreValueEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Defines a VisOne event that when raised, initializes the PFS Embedded  
    /// Custom Table Store Value event.
    /// </summary>
    public class PFSEmbeddedCustomTableStoreValueEvent : RoutedCompositePresentationEvent<PFSEmbeddedCustomTableStoreValueEventArgs>
    {
    }
}
