/*
 * Extends the exchanger sizing payload with two revert flags and publishes it through an unrouted
 * composite event.
 */
using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// Inherits all ExchangerSizeEventArgs fields and adds the two flags below.
    /// </summary>
    public class ExchangerRevertEventArgs : ExchangerSizeEventArgs
    {
        public Boolean TransferUA { get; set; }
        public Boolean TransferToShortCut { get; set; }
    }

    /// <summary>
    /// CompositePresentationEvent 
    /// </summary>
    public class ExchangerRevertEvent : CompositePresentationEvent<ExchangerRevertEventArgs>
    {

    }
}
