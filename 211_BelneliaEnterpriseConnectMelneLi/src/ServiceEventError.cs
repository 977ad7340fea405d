namespace Belnelia.EnterpriseConnect.MelneLio
{
    /// <summary>
    /// Event signature for service errors, carrying ServiceEventErrorEventArgs details.
    /// </summary>
    public delegate void ServiceEventError(object Sender, ServiceEventErrorEventArgs e);
}
