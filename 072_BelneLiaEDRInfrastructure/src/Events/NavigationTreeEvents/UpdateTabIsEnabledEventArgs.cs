using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class UpdateTabIsEnabledEventArgs : EventArgs
    {
        public UpdateTabIsEnabledEventArgs(string formName, int tabIndex, bool isEnabled)
        {
            // The tab index is counted within the form identified by formName, so both values
            // are needed to locate a tab.
            this.FormNodeKey = formName;
            this.IsEnabled = isEnabled;
            this.TabIndex = tabIndex;
        }

        public string FormNodeKey { get; set; }
        public bool IsEnabled { get; set; }
        public int TabIndex { get; set; }
    }
}
