namespace Belnelia.EnterpriseConnect.MelneLio
{
    /// <summary>
    /// Event signature for subscriptions, carrying a SubscribeServiceEventArgs payload.
    /// </summary>
    public delegate void SubscriptionEvent(object Sender, SubscribeServiceEventArgs e);
}
