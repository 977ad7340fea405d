using System.Collections.Generic;
using System.Messaging;
using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Communication
{
    /// <summary>
    /// Declares the object that is persisted and returned via the configuration manager, indicating
    /// a queue item to configure.
    /// </summary>
    [DataContract(
        Name = "QueueItem",
        Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Communication")]
    public class QueueItem
    {
        /// <summary>
        /// Indicates the private member variables.
        /// </summary>
        private string _queueID;
        private string _name;
        private string[] _topics;
        private string[] _serviceNames;
        /// <summary>
        /// The live MessageQueue is not a DataMember. It is never persisted and is null after
        /// deserialization until code assigns it.
        /// </summary>
        private MessageQueue _queue;

        /// <summary>
        /// Queue ID for this queue.  Used for enabling or disabling in the configuration.
        /// </summary>
        [DataMember(Name = "QueueID", IsRequired = true, Order = 0)]
        public string QueueID
        {
            get { return _queueID; }
            set { _queueID = value; }
        }

        /// <summary>
        /// Property to set the queue message queue.
        /// </summary>
        public MessageQueue Queue
        {
            get { return _queue; }
            set { _queue = value; }
        }

        /// <summary>
        /// Name of the queue.
        /// </summary>
        [DataMember(Name = "Name", IsRequired = true, Order = 2)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// List of topics managed by this queue.
        /// </summary>
        [DataMember(Name = "Topics", IsRequired = true, Order = 3)]
        public string[] Topics
        {
            get { return _topics; }
            set { _topics = value; }
        }

        /// <summary>
        /// Service names to which this queue corresponds (queue may snag multiple topics, make sure all apply).
        /// </summary>
        [DataMember(Name = "ServiceNames", IsRequired = false, Order = 4)]
        public string[] ServiceNames
        {
            get { return _serviceNames; }
            set { _serviceNames = value; }
        }
    }
}
