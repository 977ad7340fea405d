namespace Belnelia.EnterpriseConnect.MelneLio
{
    /// <summary>
    /// Event signature for service status changes, carrying ServiceStatusEventArgs.
    /// </summary>
    public delegate void ServiceStatusChanged(object Sender, ServiceStatusEventArgs e);
}
