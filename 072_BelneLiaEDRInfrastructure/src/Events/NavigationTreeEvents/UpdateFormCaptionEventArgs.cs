/*
 * Holds no data of its own, and the constructor takes no parameters and does nothing.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class UpdateFormCaptionEventArgs : EventArgs
    {
        public UpdateFormCaptionEventArgs()
        { 
        }
    }
}
