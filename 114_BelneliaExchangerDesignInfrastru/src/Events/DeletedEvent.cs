using System;
using BelneLia.Visualisation.CommonShell;

namespace Belnelia.ExchangerDesign.Infrastructure.Events
{
    /// <summary>
    /// RoutableCompositePresentationEvent for the Deleted event
    /// </summary>
    public class DeletedEvent : RoutedCompositePresentationEvent<DeletedEventArgs>
    {
        public DeletedEvent()
            : base()
        {
        }      
    }

    /// <summary>
    /// Event argument for the Deleted event
    /// </summary>
    public class DeletedEventArgs : EventArgs
    {
        /// <summary>
        /// Identifies the deleted object. Because it is a settable auto-property, it is null unless
        /// the publisher assigns it.
        /// </summary>
        public string ObjectKey
        {
            get;
            set;
        }
    }
}
