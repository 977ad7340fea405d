/*
 * Argument bag and routed event for a message box whose button, image and result are plain
 * nullable ints rather than WPF enums.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.CydaRa.CxsViewModel.CompositeEvents
{
    public class ShowMMMessageBoxEventArgs : EventArgs
    {
        public ShowMMMessageBoxEventArgs()
        {
            // Null marks that no result is set yet, which is also the default for an int?.
            DialogResult = null;
        }

        public string Title { get; set; }

        public string Message { get; set; }

        public int? DialogResult { get; set; }

        public int? MsgBoxButton { get; set; }

        public int? MsgBoxImage { get; set; }
    }

    public class ShowMMMessageBoxEvent : RoutedCompositePresentationEvent<ShowMMMessageBoxEventArgs>
    {
        public ShowMMMessageBoxEvent()
        {
            // The combined flags make the event route both locally and by broadcast.
            RoutingStrategy = CompositeEventRoutingStrategy.Local | CompositeEventRoutingStrategy.Broadcast;
        }
    }
}
