using System;
using System.Collections.Generic;

using Belnelia.Enterprise.Integration.Framework.Communication;

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    /// <summary>
    /// One entry of a user's delivery queue: a message (certified or not), a subscription change
    /// (topics with their guarantees) or, when empty, the queued connection check.
    /// </summary>
    internal class PublishQueueInfo
    {
        public PublishQueueInfo()
        {
        }

        public PublishQueueInfo(bool isCertified, CommunicationData message)
        {
            IsCertified = isCertified;
            Message = message;
        }

        public PublishQueueInfo(KeyValuePair<string[], bool[]> subscription)
        {
            Subscription = subscription;
        }

        public CommunicationData Message { get; set; }

        public bool IsCertified { get; set; }

        public KeyValuePair<string[], bool[]> Subscription { get; set; }

        public bool IsAdminMessage { get; set; }

        /// <summary>Neither a message nor a subscription: the entry only checks the connection.</summary>
        public bool IsCheckConnection
        {
            get { return Message == null && Subscription.Key == null; }
        }
    }

    /// <summary>
    /// Delivery state of one framework node address, shared by every user delivering to it: the
    /// last error and when it happened, and the last error already logged.
    /// </summary>
    internal class ProxyStatus
    {
        public ProxyStatus(string address)
        {
            Address = address;
        }

        public string Address { get; private set; }

        public Exception LastError { get; set; }

        public DateTime LastErrorTime { get; set; }

        public Exception LastLoggedError { get; set; }
    }
}
