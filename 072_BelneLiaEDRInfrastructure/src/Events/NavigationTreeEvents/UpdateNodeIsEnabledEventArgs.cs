/*
 * Carries a form node key and an enabled flag, both assigned from the constructor arguments and
 * both publicly settable afterwards by publisher or handlers.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class UpdateNodeIsEnabledEventArgs : EventArgs
    {
        public UpdateNodeIsEnabledEventArgs(string formNodeKey, bool isEnabled)
        {
            this.FormNodeKey = formNodeKey;
            this.IsEnabled = isEnabled;
        }

        public string FormNodeKey { get; set; }
        public bool IsEnabled { get; set; }
    }
}
