/*
 * Routed event with an empty argument class, so publishing it signals only that it happened.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class EOVariableImportedEventArgs
    {
    }

    public class EOVariableImportedEvent : RoutedCompositePresentationEvent<EOVariableImportedEventArgs>
    {
    }
}
