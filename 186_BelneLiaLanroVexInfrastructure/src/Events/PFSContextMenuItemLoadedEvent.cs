using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Lets the shell and the flowsheet page agree on a menu item's state and action; subscribers
    /// fill in the flags and the callback.
    /// </summary>
    public class PFSContextMenuItemLoadedEventArgs
    {
        /// <summary>
        /// The property cannot be set in the code-behind of the flowsheet page UI to prevent invoking the executed action continuously
        /// </summary>
        public bool Handled { get; set; }

        /// <summary>
        /// Get or set a value indicating if the ContextMenuItem IsEnabled property is true
        /// </summary>
        public bool CanExecute { get; set; }

        /// <summary>
        /// Get or set a value indicating if the ContextMenuItem's IsChecked property is true
        /// </summary>
        public bool IsChecked { get; set; }
        
        /// <summary>
        /// The property cannot be set in the code-behind of the flowsheet page UI because it is used to uniquely identifies the shell UI context menu item
        /// </summary>
        public int CommandID { get; set;}

        /// <summary>
        /// The property cannot be set in the code-behind of the flowsheet page UI because it uniquely identifies the shell UI context menu item
        /// </summary>
        public MenuItem ContextMenuItem { get; private set;}

        /// <summary>
        /// Subject has no doc comment and no check, so it may be null.
        /// </summary>
        public String Subject { get; set; }

        /// <summary>
        /// The code-behind of the flowsheet page UI uses this callback to execute the corresponding functionality
        /// </summary>
        public Action<PFSContextMenuItemLoadedEventArgs> ExecutedAction { get; set; }

        /// <summary>
        /// The item is required because it is the identity of the menu entry that subscribers
        /// answer for.
        /// </summary>
        public PFSContextMenuItemLoadedEventArgs(MenuItem contextMenuItem)
        {
            // Rejects null at once, so ContextMenuItem is never null after construction.
            if (contextMenuItem == null)
            {
                throw new ArgumentNullException("contextMenuItem");
            }

            // The private setter keeps the item fixed for the life of this args object.
            ContextMenuItem = contextMenuItem;
        }
    }

    public class PFSContextMenuItemLoadedEvent : RoutedCompositePresentationEvent<PFSContextMenuItemLoadedEventArgs>
    {
        public PFSContextMenuItemLoadedEvent()
        {
            // Tunnel only, so the shell publishes and child pages fill in the args on the way
            // down.
            RoutingStrategy = CompositeEventRoutingStrategy.Tunnel;
        }
    }
}
