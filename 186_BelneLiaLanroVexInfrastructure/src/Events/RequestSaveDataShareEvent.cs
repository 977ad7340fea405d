/*
 * Payload-free routed event; publishing it signals the request and carries no data.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class RequestSaveDataShareEvent : RoutedCompositePresentationEvent<EventArgs>
    {
    }
}
