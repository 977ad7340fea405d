/*
 * Holds no data; the parameterless constructor does nothing.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class StartLoopEventArgs : EventArgs
    {
        public StartLoopEventArgs()
        { 
        }
    }
}
