using System;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    /// <summary>
    /// Describes a document held in a repository
    /// </summary>
    public class RepositoryDocumentInfo
    {
        #region Variables
        /// <summary>
        /// Set only by the constructor; the class exposes getters only, so an instance cannot
        /// change afterwards.
        /// </summary>
        private Guid _docID;
        private string _topic;
        private string _source;
        /// <summary>
        /// Stored as passed; the properties are named UTC, but the Kind of these values is never
        /// checked.
        /// </summary>
        private DateTime _pubTime;
        private DateTime _expireTime;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates an instance of this class and initializes the variables
        /// </summary>
        /// <param name="docID">The id of the document</param>
        /// <param name="topic">The topic of the document</param>
        /// <param name="source">The source of the document</param>
        /// <param name="publishTime">The time the document was published</param>
        /// <param name="expireTime">The time the document expires</param>
        public RepositoryDocumentInfo(Guid docID, string topic, string source, DateTime publishTime, DateTime expireTime)
        {
            _docID = docID;
            _topic = topic;
            _source = source;
            _pubTime = publishTime;
            _expireTime = expireTime;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The id of the document
        /// </summary>
        public Guid DocumentID { get { return _docID; } }

        /// <summary>
        /// The topic of the document
        /// </summary>
        public string Topic { get { return _topic; } }

        /// <summary>
        /// The source of the document
        /// </summary>
        public string Source { get { return _source; } }

        /// <summary>
        /// The time the document was published
        /// </summary>
        public DateTime PublishTimeUTC { get { return _pubTime; } }

        /// <summary>
        /// The time the document expires
        /// </summary>
        public DateTime ExpireTimeUTC { get { return _expireTime; } }
        #endregion
    }
}
