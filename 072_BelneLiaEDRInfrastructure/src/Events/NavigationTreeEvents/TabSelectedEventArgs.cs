/*
 * Carries a single app name string, set by the constructor and publicly settable afterwards.
 */
using System;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class TabSelectedEventArgs : EventArgs
    {
        public TabSelectedEventArgs(string appName)
        {
            this.AppName = appName;
        }

        public string AppName { get; set; }
    }
}
