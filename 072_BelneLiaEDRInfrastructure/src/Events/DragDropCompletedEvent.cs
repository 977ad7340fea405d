/*
 * Declares a Broadcast-routed event whose payload carries one integer index.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class DragDropCompletedEvent : RoutedCompositePresentationEvent<DragDropCompletedEventArgs>
    {
        public DragDropCompletedEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class DragDropCompletedEventArgs:EventArgs
    {
        /// <summary>
        /// Leaves tascprogmodeindex at 0. The other constructor stores the given index without any
        /// check.
        /// </summary>
        public DragDropCompletedEventArgs()
        { }

        public DragDropCompletedEventArgs(int index)
        {
            this.tascprogmodeindex = index;
        }
        public int tascprogmodeindex { get; set; }

    }
}
