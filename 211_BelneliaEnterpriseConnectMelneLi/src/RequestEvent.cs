namespace Belnelia.EnterpriseConnect.MelneLio
{
    /// <summary>
    /// Event signature for requests, carrying a ResponseServiceEventArgs payload.
    /// </summary>
    public delegate void RequestEvent(object Sender, ResponseServiceEventArgs e);
}
