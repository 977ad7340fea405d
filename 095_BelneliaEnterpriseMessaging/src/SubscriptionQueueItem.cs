/*
 * Pairs a service name with its message text as one item, which the constructor stores in public
 * fields.
 */
using System;

namespace Belnelia.Enterprise.Messaging
{
    public class SubscriptionQueueItem
    {
        public String serviceName;
        public String message;

        public SubscriptionQueueItem(String serviceName, String message)
        {
            this.serviceName = serviceName;
            this.message = message;
        }
    }
}
