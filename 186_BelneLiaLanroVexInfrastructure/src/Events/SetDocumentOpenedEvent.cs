/*
 * Routed event with an empty serializable EventArgs subclass, signalling only that it was
 * published.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    [Serializable]
    public class SetDocumentOpenedEventArg : EventArgs
    {
    }

    public class SetDocumentOpenedEvent : RoutedCompositePresentationEvent<SetDocumentOpenedEventArg>
    {
    }
}
