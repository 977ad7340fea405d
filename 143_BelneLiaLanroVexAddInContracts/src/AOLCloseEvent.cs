/*
 * Event with an empty argument class, so publishing it carries no data beyond the notification.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AOLCloseEventArgs : EventArgs
    {}

    public class AOLCloseEvent : RoutedCompositePresentationEvent<AOLCloseEventArgs>
    {

        public AOLCloseEvent()
        {
        }
    }
}
