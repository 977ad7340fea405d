/*
 * Defines a routed presentation event for renames; its arguments carry the old and new name and
 * the old and new key as four separate settable strings, and nothing here checks that they are set
 * or differ.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace Belnelia.ExchangerDesign.Infrastructure.Events
{
    /// <summary>
    /// RoutableCompositePresentationEvent for the Rename event
    /// </summary>
    public class RenameEvent : RoutedCompositePresentationEvent<RenameEventArgs>
    {
        /// <summary>
        /// Unlike ConsoleEvent, no RoutingStrategy is set here, so whatever the base constructor
        /// chooses applies.
        /// </summary>
        public RenameEvent()
            : base()
        {
        }      
    }

    /// <summary>
    /// Event argument for the Rename event
    /// </summary>
    public class RenameEventArgs : EventArgs
    {
        public string OldName
        {
            get;
            set;
        }

        public string NewName
        {
            get;
            set;
        }

        public string OldKey
        {
            get;
            set;
        }

        public string NewKey
        {
            get;
            set;
        }
    }
}
