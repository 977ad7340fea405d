/*
 * Routed event with an empty argument class that is not an EventArgs subclass; only the occurrence
 * is signalled.
 */
using System.Windows;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class PFSContextMenuClosedEventArgs
    {
    }

    public class PFSContextMenuClosedEvent : RoutedCompositePresentationEvent<PFSContextMenuClosedEventArgs>
    {        
    }
}
