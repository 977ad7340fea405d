/*
 * Publishes a string message to MSMQ by sending one copy to each queue listed in the publisher
 * definition, labelled with serviceName. There is no Initialize override, so only the base
 * Initialize has to run before Publish.
 */
using System;
using System.Messaging;

namespace Belnelia.Enterprise.Messaging
{
    public class PublisherMsmq : PubSubBase, IPublisher
    {
        public PublisherMsmq() { }

        public void Publish(String serviceName, String message)
        {
            if (Definition != null && Definition is PublisherDefinition)
            {
                // There is no subject-alias check here, so every message goes to every listed
                // queue.
                foreach (String s in ((PublisherDefinition)Definition).destinationQueues)
                {
                    // An empty entry falls back to defaultQueueName. Each queue is opened, sent
                    // one recoverable message, which MSMQ persists to disk, and closed in turn.
                    MessageQueue mqTarget = new MessageQueue((s.Length > 0 ? s : Definition.defaultQueueName));

                    if (mqTarget != null)
                    {
                        mqTarget.DefaultPropertiesToSend.Label = serviceName;
                        mqTarget.DefaultPropertiesToSend.Recoverable = true;

                        mqTarget.Send(message);

                        mqTarget.Close();
                        mqTarget = null;
                    }
                }
            }
            else
            {
                throw new System.ApplicationException("Instance of component " + GetType().FullName + " is not properly initialized.  The \"Definition\" member variable was unexpectedly null.");
            }
        }
    }
}
