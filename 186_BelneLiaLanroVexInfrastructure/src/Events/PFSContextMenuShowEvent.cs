/*
 * Routed event that hands subscribers a WPF ContextMenu, set at construction and replaceable
 * through its public setter.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class PFSContextMenuShowEventArgs
    {
        public ContextMenu PFSContextMenu{get;set;}

        /// <summary>
        /// A null menu is accepted.
        /// </summary>
        public PFSContextMenuShowEventArgs(ContextMenu pfsContextMenu)
        {
            PFSContextMenu = pfsContextMenu;
        }        
    }

    public class PFSContextMenuShowEvent : RoutedCompositePresentationEvent<PFSContextMenuShowEventArgs>
    {
        public PFSContextMenuShowEvent()
        {
            // Sets only the Tunnel routing flag.
            RoutingStrategy = CompositeEventRoutingStrategy.Tunnel;
        }
    }
}
