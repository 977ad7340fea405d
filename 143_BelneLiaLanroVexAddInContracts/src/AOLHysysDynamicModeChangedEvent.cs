/*
 * Event whose argument class holds no data, so a subscriber is told only that the event was
 * published.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AOLHysysDynamicModeChangedEventArgs : EventArgs
    {
        public AOLHysysDynamicModeChangedEventArgs()
        { }
    }

    public class AOLHysysDynamicModeChangedEvent : RoutedCompositePresentationEvent<AOLHysysDynamicModeChangedEventArgs>
    {

        public AOLHysysDynamicModeChangedEvent()
        {
        }
    }
}
