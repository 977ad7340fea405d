/*
 * Payload-free routed event; plain EventArgs carry no data to subscribers.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class RefreshModelPaletteEvent : RoutedCompositePresentationEvent<EventArgs>
    {
    }
}
