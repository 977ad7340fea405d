using System;
using System.Collections.Generic;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    /// <summary>
    /// Additional Message Properties passed up
    /// </summary>
    public class AdvancedMessageProperties
    {
        /// <summary>
        /// Every field is set once in the constructor; the class has getters only.
        /// </summary>
        private Guid _msgID;
        private DateTime _publishTime;
        private string _senderAddress;
        private string _source;
        private List<string> _track;

        /// <summary>
        /// Internal constructor: only this assembly creates these properties.
        /// </summary>
        internal AdvancedMessageProperties(Guid msgID, DateTime publishTime, string senderAddress, string source, string[] track)
        {
            _msgID = msgID;
            _publishTime = publishTime;
            _senderAddress = senderAddress;
            _source = source;
            // A null track stays null rather than becoming an empty list, so readers of Track must
            // check for null.
            if (track != null)
            {
                // Copied into a new list, so the caller's array and this list are independent.
                _track = new List<string>(track);
            }
            else
            {
                _track = null;
            }
        }

        /// <summary>
        /// The message id of the request
        /// </summary>
        public Guid MessageID { get { return _msgID; } }

        /// <summary>
        /// The time that the request was published into the infoplus.21 environment
        /// </summary>
        public DateTime PublishTime { get { return _publishTime; } }

        /// <summary>
        /// The address of the originating service
        /// </summary>
        public string SenderAddress { get { return _senderAddress; } }

        /// <summary>
        /// The source of the originating service
        /// </summary>
        public string Source { get { return _source; } }

        /// <summary>
        /// This is the track that the informaiton followed - if the overall
        /// public internet is pinning a trail.
        /// </summary>
        public List<string> Track { get { return _track; } }
    }
}
