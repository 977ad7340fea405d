using System;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// CompositePresentationEvent : Used to store value
    /// </summary>
    public class StoreValueEvent : CompositePresentationEvent<StoreValueEventArgs>
    {
    }

    /// <summary>
    /// EventArgs derived class for StoreValueEvent . This class is used to
    /// hold extra data related to  StoreValueEvent.
    /// </summary>
    public class StoreValueEventArgs : EventArgs
    {
    }
}
