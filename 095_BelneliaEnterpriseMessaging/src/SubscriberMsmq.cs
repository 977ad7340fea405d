/*
 * Pulls one string message at a time from the definition's default MSMQ queue and returns its
 * label as the service name and its body as the message. The queue object is opened on the first
 * call and reused after that. Errors come back through errorMsg instead of as exceptions, and
 * ForceTerminate does nothing.
 */
using System;
using System.Messaging;

namespace Belnelia.Enterprise.Messaging
{
    public class SubscriberMsmq : PubSubBase, ISubscriber
    {
        /// <summary>
        /// MSMQ message queue object
        /// </summary>
        private MessageQueue mq = null;


        private const int MAX_QUEUE_WAIT_TIME = 250;


        public SubscriberMsmq() { }


        /// <summary>
        /// Returns true only when a message was received. A null Definition or an empty queue name
        /// sets errorMsg and returns false, and serviceName keeps its input value unless a message
        /// arrives.
        /// </summary>
        public bool ProcessSubscription(TimeSpan timeout, ref String serviceName, out String message, out String errorMsg)
        {
            errorMsg = "";
            message = "";
            bool bProccessedMsg = false;

            if (Definition != null)
            {
                if (Definition.defaultQueueName != null && Definition.defaultQueueName.Length > 0)
                {
                    try
                    {
                        if (mq == null)
                        {
                            mq = new MessageQueue(Definition.defaultQueueName);
                        }
                        if (mq != null)
                        {
                            // The formatter expects string bodies, which matches a string sent
                            // with the default formatter, so Body.ToString yields the sent text.
                            mq.Formatter = new XmlMessageFormatter(new Type[] { typeof(String) });

                            // Receive blocks for up to timeout. If nothing arrives it throws
                            // MessageQueueException, and the catch turns that into a false return
                            // with an empty errorMsg.
                            Message msqMsg = mq.Receive(timeout);
                            if (msqMsg != null)
                            {
                                // We have something in the queue
                                serviceName = msqMsg.Label;
                                message = msqMsg.Body.ToString();
                                bProccessedMsg = true;
                            }
                        }
                    }
                    catch (MessageQueueException)
                    {
                        // we dont care
                    }
                }
                else
                {
                    errorMsg = "Cannot process subscription for type " + GetType().FullName + ".  The MSMQ queue name has not been defined (configured).";
                } 
            }
            else
            {
                errorMsg = "Instance of component " + GetType().FullName + " is not properly initialized.  The \"Definition\" member variable was unexpectedly null.";
            }

            return (bProccessedMsg);
        }


        public void ForceTerminate()
        { }
    }
}
