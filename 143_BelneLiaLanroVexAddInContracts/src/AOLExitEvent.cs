/*
 * Event whose argument class declares no members, so it carries only the notification.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AOLExitEventArgs : EventArgs
    {}

    public class AOLExitEvent : RoutedCompositePresentationEvent<AOLExitEventArgs>
    {

        public AOLExitEvent()
        {
        }
    }
}
