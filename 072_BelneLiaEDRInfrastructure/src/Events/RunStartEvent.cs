/*
 * Declares an event with an empty payload. Its constructor sets no routing strategy, so the base
 * class's default applies.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class RunStartEventArgs : EventArgs
    {
        public RunStartEventArgs()
        {

        }
    }
    public class RunStartEvent : RoutedCompositePresentationEvent<RunStartEventArgs>
    {
        public RunStartEvent()
        {

        }
    }
}
