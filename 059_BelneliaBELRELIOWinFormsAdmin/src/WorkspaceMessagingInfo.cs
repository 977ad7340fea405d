using System;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
    /// <summary>
    /// The messaging settings read from one workspace file (publish or subscribe).
    /// </summary>
    public class WorkspaceMessagingInfo
    {
        public bool pubSubMessagingEnabledFlag;
        public bool versionUpdatePollEnableFlag;
        public string belrelioWebServiceUrl = "";
        /// <summary>Polling interval in seconds.</summary>
        public int versionUpdatePollInterval;

        public void ClearData()
        {
            this.pubSubMessagingEnabledFlag = false;
            this.versionUpdatePollEnableFlag = false;
            this.belrelioWebServiceUrl = "";
            this.versionUpdatePollInterval = 0;
        }
    }
}
