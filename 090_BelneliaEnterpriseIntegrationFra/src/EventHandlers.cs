/*
 * Declares the callback signatures used by document exchange: publishing communication data,
 * parameterless subscription notices, status and listing callbacks that carry an address, and a
 * configuration change callback.
 */
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Timers;
using System.Security;

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    internal delegate void Publish(Communication.CommunicationData data);
    internal delegate void Subscription();
    internal delegate void Status(string address);
    public delegate void Listing(string address);
    internal delegate void SubscriptionChange();
    public delegate void Configuration(string msgName, string oldMsgName, bool remove, Communication.Topic[] subscriptions, Communication.Topic[] responses);
}
