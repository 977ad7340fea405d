/*
 * Holds no data; the type is passed along with nothing else.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class LoadViewEventArgs : EventArgs
    {
        public LoadViewEventArgs()
        { 
        }
    }
}
