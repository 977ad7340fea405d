namespace Belnelia.EnterpriseConnect.MelneLio
{
    /// <summary>
    /// Event signature for adapter status changes, carrying AdapterStatusEventArgs.
    /// </summary>
    public delegate void StatusChanged(object Sender, AdapterStatusEventArgs e);
}
