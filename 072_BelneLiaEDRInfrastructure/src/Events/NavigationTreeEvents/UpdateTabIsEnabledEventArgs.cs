using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class UpdateTabIsEnabledEventArgs : EventArgs
    {
        public UpdateTabIsEnabledEventArgs(string formNodeKey, int tabIndex, bool isEnabled)
        {
            // The tab index is counted within the form identified by formNodeKey, so both values
            // are needed to locate a tab.
            this.FormNodeKey = formNodeKey;
            this.IsEnabled = isEnabled;
            this.TabIndex = tabIndex;
        }

        public string FormNodeKey { get; set; }
        public bool IsEnabled { get; set; }
        public int TabIndex { get; set; }
    }
}
