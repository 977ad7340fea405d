/*
 * Carries one application node name string, assigned by the constructor and publicly settable by
 * publisher or handlers.
 */
using System;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class ReloadPropertyNodeEventArgs : EventArgs
    {
        public ReloadPropertyNodeEventArgs(string applicationNodeName)
        {
            ApplicationNodeName = applicationNodeName;
        }

        public string ApplicationNodeName { get; set; }
    }
}
