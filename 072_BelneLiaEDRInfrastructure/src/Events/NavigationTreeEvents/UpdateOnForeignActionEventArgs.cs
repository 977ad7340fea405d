/*
 * Carries one integer action code whose meaning is agreed between publisher and handlers; the
 * property stays publicly settable.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class UpdateOnForeignActionEventArgs : EventArgs
    {
        public UpdateOnForeignActionEventArgs(int action)
        {
            this.Action = action;
        }

        public int Action { get; set; }
    }
}
