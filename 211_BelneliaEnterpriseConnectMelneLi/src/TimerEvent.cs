using System;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    /// <summary>
    /// Event signature for timer ticks, with a plain EventArgs payload.
    /// </summary>
    public delegate void TimerEvent(object Sender, EventArgs e);
}
